// Stand-in for android.util.Log of the Android host: writes to the standard error stream; a tag is
// loggable from the level given by the system property log.tag.<tag> (default INFO).
package android.util;

public final class Log {
    public static final int VERBOSE = 2, DEBUG = 3, INFO = 4, WARN = 5, ERROR = 6, ASSERT = 7;
    private static final String LEVELS = "VDIWEA";

    private Log() {}

    public static boolean isLoggable(String tag, int level) {
        String p = System.getProperty("log.tag." + tag);
        int min = p == null || p.isEmpty() ? INFO : LEVELS.indexOf(Character.toUpperCase(p.charAt(0))) + VERBOSE;
        return min >= VERBOSE && level >= min;
    }

    public static int println(int priority, String tag, String msg) {
        String line = LEVELS.charAt(priority - VERBOSE) + "/" + tag + ": " + msg;
        System.err.println(line);
        return line.length();
    }

    public static int d(String tag, String msg) { return println(DEBUG, tag, msg); }

    public static int e(String tag, String msg, Throwable tr) { return println(ERROR, tag, msg + '\n' + java.util.Objects.toString(tr)); }
}

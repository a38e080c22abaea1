// Stand-in for the cloud services behind DropboxV2Storage, GoogleDriveBaseFileStorage and
// PCloudFileStorage, which can't be had here: each storage keeps its files under a local folder of its
// own (the system property javafilestorage.<name>.folder, else <name> in the app's files folder) and
// does the file work there. Sign-in is a plain stand-in: onCreate of the setup activity starts a
// sign-in screen, whose result (onActivityResult) signs the account in, or the permission answer
// (onRequestPermissionsResult) does; a signed-in account lasts while the process runs.
package keepass2android.javafilestorage;

import android.app.Activity;
import android.content.Context;
import android.content.Intent;
import android.content.pm.PackageManager;
import android.os.Bundle;
import java.io.ByteArrayInputStream;
import java.io.File;
import java.io.FileNotFoundException;
import java.io.IOException;
import java.io.InputStream;
import java.nio.file.Files;
import java.security.MessageDigest;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Comparator;
import java.util.HexFormat;
import java.util.List;
import java.util.Set;
import java.util.concurrent.ConcurrentHashMap;
import java.util.stream.Stream;

abstract class LocalFolderStorage extends JavaFileStorageBase {
    /** Request code and action of the stand-in sign-in screen; its result carries the account name. */
    static final int REQUEST_SIGN_IN = MAGIC_NUMBER_JFS + 10;
    static final String ACTION_SIGN_IN = "keepass2android.javafilestorage.SIGN_IN";
    static final String EXTRA_ACCOUNT = "authAccount";
    private static final Set<String> SIGNED_IN = ConcurrentHashMap.newKeySet();

    private final String label;
    private final boolean accountInPath;
    protected File root;

    LocalFolderStorage(String label, boolean accountInPath, Context ctx, String name) {
        this.label = label;
        this.accountInPath = accountInPath;
        String dir = System.getProperty("javafilestorage." + name + ".folder");
        root = dir != null ? new File(dir) : new File(ctx.getFilesDir(), name);
    }

    /** The folder holding an account's files. */
    File folder(String account) { return account.isEmpty() ? root : new File(root, account); }

    /** Splits a path of this storage into its account and the path within the account's folder. */
    String[] parse(String path) throws InvalidPathException {
        String prefix = getProtocolPrefix();
        if (path == null || !path.startsWith(prefix))
            throw new InvalidPathException("Not a " + getProtocolId() + " path: " + path);
        String rest = path.substring(prefix.length()), account = "";
        if (accountInPath) {
            int slash = rest.indexOf('/');
            account = slash < 0 ? rest : rest.substring(0, slash);
            rest = slash < 0 ? "" : rest.substring(slash + 1);
        }
        rest = rest.replaceAll("^/+|/+$", "");
        if (Arrays.asList(rest.split("/")).contains(".."))
            throw new InvalidPathException("Path leaves the storage: " + path);
        return new String[] { account, rest };
    }

    File file(String path) throws InvalidPathException {
        String[] p = parse(path);
        return new File(folder(p[0]), p[1]);
    }

    File existing(String path) throws Exception {
        File f = file(path);
        if (!f.exists())
            throw new FileNotFoundException("No such file: " + path);
        return f;
    }

    public boolean requiresSetup(String path) {
        try {
            return !SIGNED_IN.contains(folder(parse(path)[0]).getAbsolutePath());
        } catch (InvalidPathException e) {
            return true;
        }
    }

    void signIn(String account) throws IOException {
        File f = folder(account);
        if (!f.isDirectory() && !f.mkdirs())
            throw new IOException("Cannot use the folder " + f);
        SIGNED_IN.add(f.getAbsolutePath());
    }

    void signOut(String account) { SIGNED_IN.remove(folder(account).getAbsolutePath()); }

    Intent signInIntent(String account) { return new Intent(ACTION_SIGN_IN).putExtra(EXTRA_ACCOUNT, account); }

    public boolean checkForFileChangeFast(String path, String previousFileVersion) throws Exception {
        return previousFileVersion != null && !previousFileVersion.equals(getCurrentFileVersionFast(path));
    }

    public String createFilePath(String parentPath, String newFileName) {
        return parentPath + (parentPath.endsWith("/") ? "" : "/") + newFileName;
    }

    public String createFolder(String parentPath, String newDirName) throws Exception {
        String path = createFilePath(parentPath, newDirName);
        File f = file(path);
        if (!f.isDirectory() && !f.mkdirs())
            throw new IOException("Cannot create the folder " + path);
        return path;
    }

    public void delete(String path) throws Exception {
        try (Stream<File> all = Files.walk(existing(path).toPath()).map(p -> p.toFile())) {
            for (File f : (Iterable<File>) all.sorted(Comparator.reverseOrder())::iterator)
                if (!f.delete())
                    throw new IOException("Cannot delete " + f);
        }
    }

    /** The content hash that the service keeps as a file's version; null where the file can't be read. */
    public String getCurrentFileVersionFast(String path) {
        try {
            byte[] data = Files.readAllBytes(existing(path).toPath());
            return HexFormat.of().formatHex(MessageDigest.getInstance("SHA-256").digest(data));
        } catch (Exception e) {
            return null;
        }
    }

    public String getDisplayName(String path) {
        try {
            String[] p = parse(path);
            return label + (p[0].isEmpty() ? "" : " (" + p[0] + ")") + ": /" + p[1];
        } catch (InvalidPathException e) {
            return path;
        }
    }

    public String getFilename(String path) throws Exception {
        String rel = parse(path)[1];
        return rel.substring(rel.lastIndexOf('/') + 1);
    }

    public FileEntry getFileEntry(String filename) throws Exception {
        return entry(filename, existing(filename));
    }

    FileEntry entry(String path, File f) throws Exception {
        FileEntry e = new FileEntry();
        e.path = path;
        e.displayName = f.equals(folder(parse(path)[0])) ? getDisplayName(path) : f.getName();
        e.isDirectory = f.isDirectory();
        e.canRead = f.canRead();
        e.canWrite = f.canWrite();
        e.sizeInBytes = f.isDirectory() ? 0 : f.length();
        e.lastModifiedTime = f.lastModified();
        e.userData = "/" + parse(path)[1];
        return e;
    }

    public List<FileEntry> listFiles(String parentPath) throws Exception {
        File dir = existing(parentPath);
        if (!dir.isDirectory())
            throw new IOException("Not a folder: " + parentPath);
        File[] files = dir.listFiles();
        Arrays.sort(files);
        List<FileEntry> list = new ArrayList<>();
        for (File f : files)
            list.add(entry(createFilePath(parentPath, f.getName()), f));
        return list;
    }

    public InputStream openFileForRead(String path) throws Exception {
        return new ByteArrayInputStream(Files.readAllBytes(existing(path).toPath()));
    }

    public void uploadFile(String path, byte[] data, boolean writeTransactional) throws Exception {
        File f = file(path);
        f.getParentFile().mkdirs();
        Files.write(f.toPath(), data);
    }

    public void prepareFileUsage(FileStorageSetupInitiatorActivity activity, String path, int requestCode, boolean alwaysReturnSuccess) {
        if (requiresSetup(path)) {
            activity.startFileUsageProcess(path, requestCode, alwaysReturnSuccess);
            return;
        }
        Intent data = new Intent();
        data.putExtra(EXTRA_PATH, path);
        activity.onImmediateResult(requestCode, RESULT_FILEUSAGE_PREPARED, data);
    }

    public void prepareFileUsage(Context appContext, String path) throws UserInteractionRequiredException {
        if (requiresSetup(path))
            throw new UserInteractionRequiredException("Sign-in needed for " + path);
    }

    public void startSelectFile(FileStorageSetupInitiatorActivity activity, boolean isForSave, int requestCode) {
        activity.startSelectFileProcess(getProtocolPrefix(), isForSave, requestCode);
    }

    public void onCreate(FileStorageSetupActivity activity, Bundle savedInstanceState) {
        if (savedInstanceState == null && requiresSetup(activity.getPath()))
            ((Activity) activity).startActivityForResult(signInIntent(accountOf(activity, null)), REQUEST_SIGN_IN);
    }

    public void onStart(FileStorageSetupActivity activity) {}

    public void onResume(FileStorageSetupActivity activity) {
        if (!requiresSetup(activity.getPath()))
            finishActivityWithSuccess(activity);
    }

    public void onActivityResult(FileStorageSetupActivity activity, int requestCode, int resultCode, Intent data) {
        if (requestCode != REQUEST_SIGN_IN)
            return;
        if (resultCode != Activity.RESULT_OK)
            finishWithError(activity, new Exception("Sign-in was cancelled"));
        else
            completeSignIn(activity, accountOf(activity, data));
    }

    public void onRequestPermissionsResult(FileStorageSetupActivity activity, int requestCode, String[] permissions, int[] grantResults) {
        for (int result : grantResults)
            if (result != PackageManager.PERMISSION_GRANTED) {
                finishWithError(activity, new Exception("Permission denied"));
                return;
            }
        completeSignIn(activity, accountOf(activity, null));
    }

    /** The account of the setup: the one the sign-in screen returned, else the one in the path. */
    String accountOf(FileStorageSetupActivity activity, Intent data) {
        String account = data == null ? null : data.getStringExtra(EXTRA_ACCOUNT);
        try {
            return account != null ? account : parse(activity.getPath())[0];
        } catch (InvalidPathException e) {
            return "";
        }
    }

    void completeSignIn(FileStorageSetupActivity activity, String account) {
        try {
            if (accountInPath && account.isEmpty())
                throw new Exception("No account was chosen");
            signIn(account);
            if (activity.getState() != null)
                activity.getState().putString(EXTRA_ACCOUNT, account);
            finishActivityWithSuccess(activity);
        } catch (Exception e) {
            finishWithError(activity, e);
        }
    }
}

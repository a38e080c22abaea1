// Stand-in for the bound library's SFTP storage, over Debian's jsch: paths of the form
// sftp://user;key=..;phrase=..;timeout=..;kex=..;shk=..:password@host:port/path (every part but the
// path URL-encoded), file work through an SFTP channel, and key pairs kept in the Context's files
// folder.
package keepass2android.javafilestorage;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import com.jcraft.jsch.ChannelSftp;
import com.jcraft.jsch.JSch;
import com.jcraft.jsch.KeyPair;
import com.jcraft.jsch.Logger;
import com.jcraft.jsch.Session;
import com.jcraft.jsch.SftpATTRS;
import java.io.ByteArrayInputStream;
import java.io.ByteArrayOutputStream;
import java.io.File;
import java.io.FileWriter;
import java.io.IOException;
import java.io.InputStream;
import java.io.PrintWriter;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.HashMap;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Map;
import java.util.Set;

public class SftpStorage extends JavaFileStorageBase {
    public static final int DEFAULT_SFTP_PORT = 22;
    public static final int UNSET_SFTP_CONNECT_TIMEOUT = -1;
    public static final String SSH_CFG_KEX = "kex";
    public static final String SSH_CFG_SERVER_HOST_KEY = "server_host_key";
    private static final String KEY_FILE = "id_sftp_rsa";
    private static final String CUSTOM_KEYS_FOLDER = "user_sftp_keys";

    private final Context appContext;

    public class ConnectionInfo {
        public String host;
        public String username;
        public String password;
        public String localPath;
        public int port = DEFAULT_SFTP_PORT;
        public int connectTimeoutSec = UNSET_SFTP_CONNECT_TIMEOUT;
        public String keyName;
        public String keyPassphrase;
        public Map<String, String> configOpts = new HashMap<>();
    }

    public SftpStorage(Context appContext) { this.appContext = appContext; }

    @Override
    public String getProtocolId() { return "sftp"; }

    public String buildFullPath(String host, int port, String localPath, String username, String password,
            int connectTimeoutSec, String keyName, String keyPassphrase, String kexAlgorithms, String shkAlgorithms)
            throws IOException {
        StringBuilder s = new StringBuilder(getProtocolPrefix()).append(encode(username));
        if (keyName != null) s.append(";key=").append(encode(keyName));
        if (keyPassphrase != null) s.append(";phrase=").append(encode(keyPassphrase));
        if (connectTimeoutSec != UNSET_SFTP_CONNECT_TIMEOUT) s.append(";timeout=").append(connectTimeoutSec);
        if (kexAlgorithms != null) s.append(";kex=").append(encode(kexAlgorithms));
        if (shkAlgorithms != null) s.append(";shk=").append(encode(shkAlgorithms));
        if (password != null) s.append(':').append(encode(password));
        s.append('@').append(host).append(':').append(port);
        if (!localPath.startsWith("/")) s.append('/');
        return s.append(localPath).toString();
    }

    public ConnectionInfo splitStringToConnectionInfo(String filename) throws IOException, InvalidPathException {
        if (filename == null || !filename.startsWith(getProtocolPrefix()))
            throw new InvalidPathException("Not an SFTP path: " + filename);
        ConnectionInfo ci = new ConnectionInfo();
        String rest = filename.substring(getProtocolPrefix().length());
        int slash = rest.indexOf('/');
        String authority = slash < 0 ? rest : rest.substring(0, slash);
        ci.localPath = slash < 0 ? "/" : rest.substring(slash);
        int at = authority.lastIndexOf('@');
        String hostPort = authority.substring(at + 1);
        int colon = hostPort.lastIndexOf(':');
        ci.host = colon < 0 ? hostPort : hostPort.substring(0, colon);
        if (colon >= 0) ci.port = Integer.parseInt(hostPort.substring(colon + 1));
        if (at < 0) return ci;
        String userInfo = authority.substring(0, at);
        int pw = userInfo.indexOf(':');
        if (pw >= 0) ci.password = decode(userInfo.substring(pw + 1));
        String[] parts = (pw < 0 ? userInfo : userInfo.substring(0, pw)).split(";");
        ci.username = decode(parts[0]);
        for (int i = 1; i < parts.length; i++) {
            int eq = parts[i].indexOf('=');
            String name = parts[i].substring(0, eq), value = decode(parts[i].substring(eq + 1));
            switch (name) {
                case "key": ci.keyName = value; break;
                case "phrase": ci.keyPassphrase = value; break;
                case "timeout": ci.connectTimeoutSec = Integer.parseInt(value); break;
                case "kex": ci.configOpts.put(SSH_CFG_KEX, value); break;
                case "shk": ci.configOpts.put(SSH_CFG_SERVER_HOST_KEY, value); break;
                default: break;
            }
        }
        return ci;
    }

    /** Applies an OpenSSH-style list spec to a comma-separated list: "+a,b" appends, "-a" removes,
     *  "^a" puts first, anything else replaces. */
    public String resolveCsvValues(String currentValues, String spec) {
        if (spec == null || spec.isEmpty()) return currentValues;
        char op = spec.charAt(0);
        if (op != '+' && op != '-' && op != '^') return spec;
        List<String> given = Arrays.asList(spec.substring(1).split(","));
        Set<String> result = new LinkedHashSet<>();
        if (op == '^') result.addAll(given);
        if (currentValues != null && !currentValues.isEmpty()) result.addAll(Arrays.asList(currentValues.split(",")));
        if (op == '+') result.addAll(given);
        if (op == '-') result.removeAll(given);
        return String.join(",", result);
    }

    public void setJschLogging(boolean enabled, String logFilename) {
        JSch.setLogger(!enabled ? null : new Logger() {
            @Override
            public boolean isEnabled(int level) { return true; }

            @Override
            public void log(int level, String message) {
                try (PrintWriter out = new PrintWriter(new FileWriter(logFilename, true))) {
                    out.println(level + ": " + message);
                } catch (IOException e) {
                    logDebug("jsch log: " + e);
                }
            }
        });
    }

    private interface SftpWork<T> { T run(ChannelSftp channel, ConnectionInfo ci) throws Exception; }

    private <T> T withChannel(String path, SftpWork<T> work) throws Exception {
        ConnectionInfo ci = splitStringToConnectionInfo(path);
        JSch jsch = new JSch();
        if (ci.keyName != null && !ci.keyName.isEmpty())
            jsch.addIdentity(customKeyFile(ci.keyName).getAbsolutePath(), ci.keyPassphrase);
        else if (defaultKeyFile().exists())
            jsch.addIdentity(defaultKeyFile().getAbsolutePath(), ci.keyPassphrase);
        Session session = jsch.getSession(ci.username, ci.host, ci.port);
        for (Map.Entry<String, String> opt : ci.configOpts.entrySet())
            session.setConfig(opt.getKey(), resolveCsvValues(JSch.getConfig(opt.getKey()), opt.getValue()));
        session.setUserInfo(new SftpUserInfo(ci.password, ci.keyPassphrase, appContext));
        try {
            if (ci.connectTimeoutSec > 0) session.connect(ci.connectTimeoutSec * 1000);
            else session.connect();
            ChannelSftp channel = (ChannelSftp) session.openChannel("sftp");
            channel.connect();
            return work.run(channel, ci);
        } finally {
            session.disconnect();
        }
    }

    private FileEntry toEntry(String path, String name, SftpATTRS attrs) {
        FileEntry e = new FileEntry();
        e.path = path;
        e.displayName = name;
        e.isDirectory = attrs.isDir();
        e.sizeInBytes = attrs.getSize();
        e.lastModifiedTime = attrs.getMTime() * 1000L;
        e.canRead = (attrs.getPermissions() & 0400) != 0;
        e.canWrite = (attrs.getPermissions() & 0200) != 0;
        return e;
    }

    @Override
    public List<FileEntry> listFiles(String parentPath) throws Exception {
        return withChannel(parentPath, (ch, ci) -> {
            List<FileEntry> result = new ArrayList<>();
            for (Object o : ch.ls(ci.localPath)) {
                ChannelSftp.LsEntry entry = (ChannelSftp.LsEntry) o;
                if (entry.getFilename().equals(".") || entry.getFilename().equals("..")) continue;
                result.add(toEntry(createFilePath(parentPath, entry.getFilename()), entry.getFilename(), entry.getAttrs()));
            }
            return result;
        });
    }

    @Override
    public FileEntry getFileEntry(String filename) throws Exception {
        return withChannel(filename, (ch, ci) -> toEntry(filename, getFilename(filename), ch.stat(ci.localPath)));
    }

    @Override
    public InputStream openFileForRead(String path) throws Exception {
        return withChannel(path, (ch, ci) -> {
            ByteArrayOutputStream data = new ByteArrayOutputStream();
            ch.get(ci.localPath, data);
            return new ByteArrayInputStream(data.toByteArray());
        });
    }

    @Override
    public void uploadFile(String path, byte[] data, boolean writeTransactional) throws Exception {
        withChannel(path, (ch, ci) -> {
            String target = writeTransactional ? ci.localPath + ".tmp" : ci.localPath;
            ch.put(new ByteArrayInputStream(data), target, ChannelSftp.OVERWRITE);
            if (writeTransactional) {
                try {
                    ch.rename(target, ci.localPath);
                } catch (Exception exists) {
                    ch.rm(ci.localPath);
                    ch.rename(target, ci.localPath);
                }
            }
            return null;
        });
    }

    @Override
    public void delete(String path) throws Exception {
        withChannel(path, (ch, ci) -> {
            if (ch.stat(ci.localPath).isDir()) ch.rmdir(ci.localPath);
            else ch.rm(ci.localPath);
            return null;
        });
    }

    @Override
    public String createFolder(String parentPath, String newDirName) throws Exception {
        String newPath = createFilePath(parentPath, newDirName);
        return withChannel(newPath, (ch, ci) -> {
            ch.mkdir(ci.localPath);
            return newPath;
        });
    }

    @Override
    public String createFilePath(String parentPath, String newFileName) {
        return parentPath + (parentPath.endsWith("/") ? "" : "/") + newFileName;
    }

    @Override
    public String getFilename(String path) {
        String p = path.endsWith("/") ? path.substring(0, path.length() - 1) : path;
        return p.substring(p.lastIndexOf('/') + 1);
    }

    @Override
    public String getDisplayName(String path) {
        try {
            ConnectionInfo ci = splitStringToConnectionInfo(path);
            return getProtocolPrefix() + ci.username + "@" + ci.host + (ci.port == DEFAULT_SFTP_PORT ? "" : ":" + ci.port) + ci.localPath;
        } catch (Exception e) {
            return path;
        }
    }

    @Override
    public String getCurrentFileVersionFast(String path) {
        try {
            SftpATTRS attrs = withChannel(path, (ch, ci) -> ch.stat(ci.localPath));
            return attrs.getMTime() + ":" + attrs.getSize();
        } catch (Exception e) {
            logDebug("getCurrentFileVersionFast: " + e);
            return null;
        }
    }

    @Override
    public boolean checkForFileChangeFast(String path, String previousFileVersion) {
        if (previousFileVersion == null || previousFileVersion.isEmpty()) return false;
        return !previousFileVersion.equals(getCurrentFileVersionFast(path));
    }

    @Override
    public boolean requiresSetup(String path) { return false; }

    @Override
    public void prepareFileUsage(Context appContext, String path) {}

    @Override
    public void prepareFileUsage(FileStorageSetupInitiatorActivity activity, String path, int requestCode, boolean alwaysReturnSuccess) {
        Intent data = new Intent();
        data.putExtra(EXTRA_PATH, path);
        activity.onImmediateResult(requestCode, RESULT_FILEUSAGE_PREPARED, data);
    }

    @Override
    public void startSelectFile(FileStorageSetupInitiatorActivity activity, boolean isForSave, int requestCode) {
        activity.performManualFileSelect(isForSave, requestCode, getProtocolId());
    }

    @Override
    public void onCreate(FileStorageSetupActivity activity, Bundle savedInstanceState) {}

    @Override
    public void onResume(FileStorageSetupActivity activity) {}

    @Override
    public void onStart(FileStorageSetupActivity activity) {}

    @Override
    public void onActivityResult(FileStorageSetupActivity activity, int requestCode, int resultCode, Intent data) {}

    private File defaultKeyFile() { return new File(appContext.getFilesDir(), KEY_FILE); }

    private File customKeyFile(String keyName) {
        return new File(new File(appContext.getFilesDir(), CUSTOM_KEYS_FOLDER), sanitizeCustomKeyName(keyName));
    }

    /** Makes a new RSA key pair, keeps the private key in the files folder and returns the public key line. */
    public String createKeyPair() throws Exception {
        KeyPair pair = KeyPair.genKeyPair(new JSch(), KeyPair.RSA, 2048);
        pair.writePrivateKey(defaultKeyFile().getAbsolutePath());
        ByteArrayOutputStream pub = new ByteArrayOutputStream();
        pair.writePublicKey(pub, "sftp@" + appContext.getPackageName());
        pair.dispose();
        return pub.toString(StandardCharsets.UTF_8.name());
    }

    public String sanitizeCustomKeyName(String keyName) {
        String name = keyName.trim().replaceAll("[^A-Za-z0-9._-]", "_");
        if (name.isEmpty() || name.matches("\\.+")) throw new IllegalArgumentException("Invalid key name: " + keyName);
        return name;
    }

    /** The content itself when it is a private key that jsch can read, else an exception. */
    public String getValidatedCustomKeyContent(String keyContent) throws Exception {
        String content = keyContent == null ? "" : keyContent.trim() + "\n";
        KeyPair pair;
        try {
            pair = KeyPair.load(new JSch(), content.getBytes(StandardCharsets.UTF_8), null);
        } catch (Exception e) {
            throw new Exception("Not a private key: " + e.getMessage(), e);
        }
        int type = pair.getKeyType();
        pair.dispose();
        if (type == KeyPair.UNKNOWN) throw new Exception("Not a private key");
        return content;
    }

    public void savePrivateKeyContent(String keyName, String keyContent) throws Exception {
        File file = customKeyFile(keyName);
        file.getParentFile().mkdirs();
        Files.write(file.toPath(), getValidatedCustomKeyContent(keyContent).getBytes(StandardCharsets.UTF_8));
    }

    public String[] getCustomKeyNames() {
        String[] names = new File(appContext.getFilesDir(), CUSTOM_KEYS_FOLDER).list();
        if (names == null) return new String[0];
        Arrays.sort(names);
        return names;
    }

    public boolean deleteCustomKey(String keyName) { return customKeyFile(keyName).delete(); }
}

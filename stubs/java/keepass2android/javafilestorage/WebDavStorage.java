// Stand-in for the WebDAV storage of the bound Java library: a small working replacement over the
// JDK's java.net.http. Paths are http(s) URLs that carry their credentials
// (http://user:password@host:port/folder/file); requests use basic auth. A certificate that fails
// validation is put to the ICertificateErrorHandler, whose answer decides whether the request goes on.
package keepass2android.javafilestorage;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import java.io.FileNotFoundException;
import java.io.IOException;
import java.io.InputStream;
import java.io.ByteArrayInputStream;
import java.net.Socket;
import java.net.URI;
import java.net.http.HttpClient;
import java.net.http.HttpRequest;
import java.net.http.HttpResponse;
import java.nio.charset.StandardCharsets;
import java.security.KeyStore;
import java.security.SecureRandom;
import java.security.cert.CertificateException;
import java.security.cert.X509Certificate;
import java.time.ZonedDateTime;
import java.time.format.DateTimeFormatter;
import java.util.ArrayList;
import java.util.Arrays;
import java.util.Base64;
import java.util.HexFormat;
import java.util.List;
import javax.net.ssl.SSLContext;
import javax.net.ssl.SSLEngine;
import javax.net.ssl.TrustManagerFactory;
import javax.net.ssl.X509ExtendedTrustManager;
import javax.xml.parsers.DocumentBuilderFactory;
import org.w3c.dom.Element;
import org.w3c.dom.NodeList;

public class WebDavStorage extends JavaFileStorageBase {
    private static final String DAV = "DAV:";
    private static final String PROPFIND_BODY = "<?xml version=\"1.0\" encoding=\"utf-8\"?><d:propfind xmlns:d=\"DAV:\"><d:prop>"
            + "<d:resourcetype/><d:getcontentlength/><d:getlastmodified/><d:getetag/></d:prop></d:propfind>";

    private final ICertificateErrorHandler mCertificateErrorHandler;
    private int mUploadChunkSize;
    private HttpClient mClient;

    public WebDavStorage(ICertificateErrorHandler certificateErrorHandler, int chunkSize) {
        mCertificateErrorHandler = certificateErrorHandler;
        mUploadChunkSize = chunkSize;
    }

    /** Paths are http:// or https:// URLs; the storage is named by the secure one. */
    public String getProtocolId() { return "https"; }

    public void setUploadChunkSize(int chunkSize) { mUploadChunkSize = chunkSize; }

    public String buildFullPath(String url, String username, String password) throws Exception {
        if (username == null || username.isEmpty())
            return url;
        int start = url.indexOf("://") + 3;
        return url.substring(0, start) + encodePart(username) + ":" + encodePart(password == null ? "" : password) + "@" + url.substring(start);
    }

    public ConnectionInfo splitStringToConnectionInfo(String filename) throws Exception {
        ConnectionInfo ci = new ConnectionInfo();
        URI uri = URI.create(filename);
        String userInfo = uri.getRawUserInfo();
        ci.URL = stripCredentials(filename);
        if (userInfo != null) {
            int colon = userInfo.indexOf(':');
            ci.username = decode(colon < 0 ? userInfo : userInfo.substring(0, colon));
            ci.password = colon < 0 ? "" : decode(userInfo.substring(colon + 1));
        }
        return ci;
    }

    public static String generateRandomHexString(int length) {
        byte[] bytes = new byte[(length + 1) / 2];
        new SecureRandom().nextBytes(bytes);
        return HexFormat.of().formatHex(bytes).substring(0, length);
    }

    public boolean requiresSetup(String path) { return false; }

    public String getDisplayName(String path) { return stripCredentials(path); }

    public String getFilename(String path) {
        String p = URI.create(path).getPath().replaceAll("/+$", "");
        return p.substring(p.lastIndexOf('/') + 1);
    }

    public String createFilePath(String parentPath, String newFileName) throws Exception {
        return parentPath + (parentPath.endsWith("/") ? "" : "/") + encodePart(newFileName);
    }

    public String createFolder(String parentPath, String newDirName) throws Exception {
        String path = createFilePath(parentPath, newDirName);
        send(path, "MKCOL", HttpRequest.BodyPublishers.noBody());
        return path;
    }

    public void delete(String path) throws Exception {
        send(path, "DELETE", HttpRequest.BodyPublishers.noBody());
    }

    public void renameOrMoveWebDavResource(String sourcePath, String destinationPath, boolean overwrite) throws Exception {
        send(sourcePath, "MOVE", HttpRequest.BodyPublishers.noBody(),
                "Destination", stripCredentials(destinationPath), "Overwrite", overwrite ? "T" : "F");
    }

    public InputStream openFileForRead(String path) throws Exception {
        return new ByteArrayInputStream(send(path, "GET", HttpRequest.BodyPublishers.noBody()).body());
    }

    /** Uploads whole, or as chunks of the upload chunk size when the data is larger; a transactional
     *  write goes to a temporary resource first and is then moved over the target. */
    public void uploadFile(String path, byte[] data, boolean writeTransactional) throws Exception {
        String target = writeTransactional ? path + "." + generateRandomHexString(8) + ".tmp" : path;
        HttpRequest.BodyPublisher body;
        if (mUploadChunkSize > 0 && data.length > mUploadChunkSize) {
            List<byte[]> chunks = new ArrayList<>();
            for (int i = 0; i < data.length; i += mUploadChunkSize)
                chunks.add(Arrays.copyOfRange(data, i, Math.min(data.length, i + mUploadChunkSize)));
            body = HttpRequest.BodyPublishers.ofByteArrays(chunks);
        } else
            body = HttpRequest.BodyPublishers.ofByteArray(data);
        send(target, "PUT", body);
        if (writeTransactional)
            renameOrMoveWebDavResource(target, path, true);
    }

    public FileEntry getFileEntry(String filename) throws Exception {
        return propfind(filename, 0).get(0);
    }

    public List<FileEntry> listFiles(String parentPath) throws Exception {
        return listFiles(parentPath, 1);
    }

    /** The resources below parentPath down to depth levels (1: its direct members). */
    public List<FileEntry> listFiles(String parentPath, int depth) throws Exception {
        List<FileEntry> result = new ArrayList<>();
        String self = URI.create(parentPath).getPath().replaceAll("/+$", "");
        for (FileEntry e : propfind(parentPath, Math.min(depth, 1))) {
            if (URI.create(e.path).getPath().replaceAll("/+$", "").equals(self))
                continue;
            result.add(e);
            if (e.isDirectory && depth > 1)
                result.addAll(listFiles(e.path, depth - 1));
        }
        return result;
    }

    /** The resource's ETag, else its last-modified date; null where the server gives neither. */
    public String getCurrentFileVersionFast(String path) {
        try {
            FileEntry e = getFileEntry(path);
            return e.userData != null ? e.userData : String.valueOf(e.lastModifiedTime);
        } catch (Exception e) {
            logDebug("getCurrentFileVersionFast: " + e);
            return null;
        }
    }

    public boolean checkForFileChangeFast(String path, String previousFileVersion) throws Exception {
        return previousFileVersion != null && !previousFileVersion.equals(getCurrentFileVersionFast(path));
    }

    public void prepareFileUsage(FileStorageSetupInitiatorActivity activity, String path, int requestCode, boolean alwaysReturnSuccess) {
        Intent data = new Intent();
        data.putExtra(EXTRA_PATH, path);
        activity.onImmediateResult(requestCode, RESULT_FILEUSAGE_PREPARED, data);
    }

    public void prepareFileUsage(Context appContext, String path) {}

    public void startSelectFile(FileStorageSetupInitiatorActivity activity, boolean isForSave, int requestCode) {
        activity.performManualFileSelect(isForSave, requestCode, getProtocolId());
    }

    public void onCreate(FileStorageSetupActivity activity, Bundle savedInstanceState) {}

    public void onStart(FileStorageSetupActivity activity) {}

    public void onResume(FileStorageSetupActivity activity) {}

    public void onActivityResult(FileStorageSetupActivity activity, int requestCode, int resultCode, Intent data) {}

    /** PROPFIND with the given depth; one entry for each resource in the answer. */
    private List<FileEntry> propfind(String path, int depth) throws Exception {
        byte[] xml = send(path, "PROPFIND", HttpRequest.BodyPublishers.ofString(PROPFIND_BODY),
                "Depth", String.valueOf(depth), "Content-Type", "application/xml; charset=utf-8").body();
        DocumentBuilderFactory f = DocumentBuilderFactory.newInstance();
        f.setNamespaceAware(true);
        NodeList responses = f.newDocumentBuilder().parse(new ByteArrayInputStream(xml)).getElementsByTagNameNS(DAV, "response");
        URI uri = URI.create(path);
        String base = uri.getScheme() + "://" + uri.getRawAuthority();
        List<FileEntry> list = new ArrayList<>();
        for (int i = 0; i < responses.getLength(); i++) {
            Element r = (Element) responses.item(i);
            String href = text(r, "href");
            FileEntry e = new FileEntry();
            e.path = base + (href.startsWith("http") ? URI.create(href).getRawPath() : href);
            e.isDirectory = r.getElementsByTagNameNS(DAV, "collection").getLength() > 0;
            e.displayName = getFilename(e.path);
            e.canRead = e.canWrite = true;
            String length = text(r, "getcontentlength"), modified = text(r, "getlastmodified");
            e.sizeInBytes = length == null || length.isBlank() ? 0 : Long.parseLong(length.trim());
            e.lastModifiedTime = modified == null || modified.isBlank() ? 0 : ZonedDateTime.parse(modified.trim(), DateTimeFormatter.RFC_1123_DATE_TIME).toInstant().toEpochMilli();
            e.userData = text(r, "getetag");
            list.add(e);
        }
        return list;
    }

    private static String text(Element parent, String name) {
        NodeList n = parent.getElementsByTagNameNS(DAV, name);
        return n.getLength() == 0 ? null : n.item(0).getTextContent();
    }

    /** Sends one request with the path's credentials; a status other than 2xx becomes an exception. */
    private HttpResponse<byte[]> send(String path, String method, HttpRequest.BodyPublisher body, String... headers) throws Exception {
        ConnectionInfo ci = splitStringToConnectionInfo(path);
        HttpRequest.Builder b = HttpRequest.newBuilder(URI.create(ci.URL)).method(method, body);
        if (ci.username != null)
            b.header("Authorization", "Basic " + Base64.getEncoder().encodeToString((ci.username + ":" + ci.password).getBytes(StandardCharsets.UTF_8)));
        for (int i = 0; i < headers.length; i += 2)
            b.header(headers[i], headers[i + 1]);
        HttpResponse<byte[]> response = client().send(b.build(), HttpResponse.BodyHandlers.ofByteArray());
        int status = response.statusCode();
        if (status == 404)
            throw new FileNotFoundException("Not found: " + ci.URL);
        if (status == 401)
            throw new IOException("Wrong user name or password (HTTP 401) for " + ci.URL);
        if (status / 100 != 2)
            throw new IOException(method + " " + ci.URL + " failed with HTTP " + status);
        return response;
    }

    private synchronized HttpClient client() throws Exception {
        if (mClient == null) {
            SSLContext ssl = SSLContext.getInstance("TLS");
            ssl.init(null, new javax.net.ssl.TrustManager[] { new HandlerTrustManager() }, null);
            mClient = HttpClient.newBuilder().version(HttpClient.Version.HTTP_1_1).sslContext(ssl).build();
        }
        return mClient;
    }

    private interface Check { void run() throws CertificateException; }

    /** The system's trust checks; a certificate they refuse is put to the certificate error handler. */
    private class HandlerTrustManager extends X509ExtendedTrustManager {
        private final X509ExtendedTrustManager system;

        HandlerTrustManager() throws Exception {
            TrustManagerFactory tmf = TrustManagerFactory.getInstance(TrustManagerFactory.getDefaultAlgorithm());
            tmf.init((KeyStore) null);
            system = (X509ExtendedTrustManager) tmf.getTrustManagers()[0];
        }

        /** A refused certificate fails unless the handler neither always fails nor declines this error. */
        private void check(Check c) throws CertificateException {
            try {
                c.run();
            } catch (CertificateException e) {
                if (mCertificateErrorHandler == null || mCertificateErrorHandler.alwaysFailOnValidationError()
                        || !mCertificateErrorHandler.onValidationError(e.getMessage()))
                    throw e;
            }
        }

        public void checkServerTrusted(X509Certificate[] chain, String authType, SSLEngine engine) throws CertificateException {
            check(() -> system.checkServerTrusted(chain, authType, engine));
        }

        public void checkServerTrusted(X509Certificate[] chain, String authType, Socket socket) throws CertificateException {
            check(() -> system.checkServerTrusted(chain, authType, socket));
        }

        public void checkServerTrusted(X509Certificate[] chain, String authType) throws CertificateException {
            check(() -> system.checkServerTrusted(chain, authType));
        }

        public void checkClientTrusted(X509Certificate[] chain, String authType, SSLEngine engine) throws CertificateException {
            system.checkClientTrusted(chain, authType, engine);
        }

        public void checkClientTrusted(X509Certificate[] chain, String authType, Socket socket) throws CertificateException {
            system.checkClientTrusted(chain, authType, socket);
        }

        public void checkClientTrusted(X509Certificate[] chain, String authType) throws CertificateException {
            system.checkClientTrusted(chain, authType);
        }

        public X509Certificate[] getAcceptedIssuers() { return system.getAcceptedIssuers(); }
    }

    private String encodePart(String s) throws Exception { return encode(s).replace("+", "%20"); }

    /** The URL without its user name and password. */
    private static String stripCredentials(String path) {
        return path.replaceFirst("^([a-zA-Z][a-zA-Z0-9+.-]*://)[^/@]*@", "$1");
    }
}

// Stand-in for the cloud SDK's folder entry (com.pcloud.sdk.internal.RealRemoteFolder). The remote
// account can't be had here, so the folder is one in a local tree that plays the account: its
// name, dates, owner and access come from that folder, and delete() removes it there. A folder
// that is gone is answered as the API's HTTP side would, with APIHttpException 404.
package com.pcloud.sdk.internal;

import com.pcloud.sdk.internal.networking.APIHttpException;
import java.io.File;
import java.io.IOException;
import java.nio.file.Files;
import java.nio.file.Path;
import java.nio.file.attribute.BasicFileAttributes;
import java.nio.file.attribute.PosixFilePermission;
import java.util.Comparator;
import java.util.Date;
import java.util.Set;
import java.util.stream.Stream;

public class RealRemoteFolder {
    private final File dir;
    private final long folderId;
    private final long parentFolderId;

    public RealRemoteFolder(String localPath, long folderId, long parentFolderId) {
        this.dir = new File(localPath);
        this.folderId = folderId;
        this.parentFolderId = parentFolderId;
    }

    public String id() { return "d" + folderId; }

    public String name() { return dir.getName(); }

    public long folderId() { return folderId; }

    public long parentFolderId() { return parentFolderId; }

    public Date created() {
        try {
            return new Date(Files.readAttributes(dir.toPath(), BasicFileAttributes.class).creationTime().toMillis());
        } catch (IOException e) {
            return null;
        }
    }

    public Date lastModified() { return dir.exists() ? new Date(dir.lastModified()) : null; }

    public boolean isFile() { return false; }

    public boolean isFolder() { return true; }

    public RealRemoteFolder asFolder() { return this; }

    /** Owned by the account that runs this VM. */
    public boolean isMine() {
        try {
            return Files.getOwner(dir.toPath()).getName().equals(System.getProperty("user.name"));
        } catch (IOException e) {
            return false;
        }
    }

    /** Open to others than its owner (group or others may read it). */
    public boolean isShared() {
        try {
            Set<PosixFilePermission> p = Files.getPosixFilePermissions(dir.toPath());
            return p.contains(PosixFilePermission.GROUP_READ) || p.contains(PosixFilePermission.OTHERS_READ);
        } catch (IOException | UnsupportedOperationException e) {
            return false;
        }
    }

    public boolean canRead() { return dir.canRead(); }

    public boolean canModify() { return dir.canWrite(); }

    public boolean canCreate() { return dir.canWrite(); }

    public boolean canDelete() {
        File parent = dir.getAbsoluteFile().getParentFile();
        return parent != null && parent.canWrite();
    }

    public boolean delete() throws IOException { return delete(false); }

    /** Deletes the folder; an empty one only, unless recursively. False when it still holds entries. */
    public boolean delete(boolean recursively) throws IOException {
        if (!dir.isDirectory())
            throw new APIHttpException(404, "Folder " + id() + " not found");
        if (!recursively)
            return dir.delete();
        try (Stream<Path> tree = Files.walk(dir.toPath())) {
            for (Path p : (Iterable<Path>) tree.sorted(Comparator.reverseOrder())::iterator)
                Files.delete(p);
        }
        return true;
    }

    @Override
    public boolean equals(Object o) {
        if (this == o) return true;
        if (!(o instanceof RealRemoteFolder)) return false;
        RealRemoteFolder f = (RealRemoteFolder) o;
        return folderId == f.folderId && parentFolderId == f.parentFolderId && dir.equals(f.dir);
    }

    @Override
    public int hashCode() { return 31 * Long.hashCode(folderId) + dir.hashCode(); }
}

// Stand-in for the bound library's SSH login answers: gives jsch the password and key passphrase,
// and accepts a host key that is not yet known (the app keeps no known_hosts file).
package keepass2android.javafilestorage;

import android.content.Context;
import com.jcraft.jsch.UserInfo;
import java.util.logging.Logger;

public class SftpUserInfo implements UserInfo {
    private final String password;
    private final String passphrase;
    private final Context appContext;

    public SftpUserInfo(String password, String passphrase, Context appContext) {
        this.password = password;
        this.passphrase = passphrase;
        this.appContext = appContext;
    }

    @Override
    public String getPassphrase() { return passphrase; }

    @Override
    public String getPassword() { return password; }

    @Override
    public boolean promptPassword(String message) { return password != null; }

    @Override
    public boolean promptPassphrase(String message) { return passphrase != null; }

    @Override
    public boolean promptYesNo(String message) { return true; }

    @Override
    public void showMessage(String message) { Logger.getLogger(JavaFileStorageBase.TAG).info(message); }
}

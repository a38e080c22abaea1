// Stand-in for the bound library's connection holder: an address with its user name and password.
package keepass2android.javafilestorage;

public class ConnectionInfo {
    public String URL;
    public String username;
    public String password;

    public ConnectionInfo() {}
}

// Stand-in for the bound library's signal that a storage can't go on until the user acts (signs in).
package keepass2android.javafilestorage;

public class UserInteractionRequiredException extends Exception {
    public UserInteractionRequiredException() {}

    public UserInteractionRequiredException(String message) { super(message); }

    public UserInteractionRequiredException(String message, Throwable cause) { super(message, cause); }

    public UserInteractionRequiredException(Throwable cause) { super(cause); }
}

// Stand-in for the bound library's hook that decides what a TLS certificate error does.
package keepass2android.javafilestorage;

public interface ICertificateErrorHandler {
    boolean onValidationError(String error);

    boolean alwaysFailOnValidationError();
}

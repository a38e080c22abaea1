// Stand-in for the bound library's result of a background task: either a value or the error it met.
package keepass2android.javafilestorage;

public class AsyncTaskResult<T> {
    private T result;
    private Exception error;

    public AsyncTaskResult(T result) { this.result = result; }

    public AsyncTaskResult(Exception error) { this.error = error; }

    public T getResult() { return result; }

    public Exception getError() { return error; }
}

// Stand-in for android.os.RemoteException: a call to another process failed.
package android.os;

public class RemoteException extends Exception {
    public RemoteException() {
    }

    public RemoteException(String message) {
        super(message);
    }
}

// Stand-in for android.os.IInterface: a service interface behind a binder.
package android.os;

public interface IInterface {
    IBinder asBinder();
}

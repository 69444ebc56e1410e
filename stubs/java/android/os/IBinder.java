// Stand-in for android.os.IBinder: what a bound service hands its client.
package android.os;

public interface IBinder {
}

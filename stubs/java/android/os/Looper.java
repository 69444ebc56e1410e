// Stand-in for android.os.Looper: only the main thread's looper (ActivityThread's queue).
package android.os;

public final class Looper {
    private static final Looper MAIN = new Looper();

    private Looper() {
    }

    public static Looper getMainLooper() {
        return MAIN;
    }
}

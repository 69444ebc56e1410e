// Stand-in for android.util.Log: writes each line to standard output.
package android.util;

public final class Log {
    private Log() {
    }

    private static int println(char level, String tag, String msg) {
        System.out.println(level + "/" + tag + ": " + msg);
        return 0;
    }

    public static int d(String tag, String msg) { return println('D', tag, msg); }
    public static int i(String tag, String msg) { return println('I', tag, msg); }
    public static int w(String tag, String msg) { return println('W', tag, msg); }
    public static int e(String tag, String msg) { return println('E', tag, msg); }

    public static int e(String tag, String msg, Throwable tr) {
        return println('E', tag, msg + ": " + tr);
    }
}

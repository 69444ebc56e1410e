// Stand-in for android.content.ComponentName: a package and a class name.
package android.content;

public final class ComponentName {
    public ComponentName(String pkg, String cls) {
    }
}

// Stand-in for the ShortcutBadger library: the count on the app's launcher icon, kept here for
// the host's screen.
package me.leolin.shortcutbadger;

import android.content.Context;

public final class ShortcutBadger {
    private static int count;

    private ShortcutBadger() {
    }

    public static synchronized boolean applyCount(Context context, int badgeCount) {
        count = badgeCount;
        return true;
    }

    public static synchronized boolean removeCount(Context context) {
        return applyCount(context, 0);
    }

    public static synchronized int count() {
        return count;
    }
}

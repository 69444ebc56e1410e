// Stand-in for android.content.IntentSender: what a PendingIntent starts; here the screen it
// stands for answers with an activity result.
package android.content;

public class IntentSender {
    /** The screen behind the sender: it answers with a result code and data. */
    public interface Screen {
        int answer(Intent data);
    }

    private final Screen screen;

    public IntentSender(Screen screen) {
        this.screen = screen;
    }

    public int answer(Intent data) {
        return screen.answer(data);
    }

    public static class SendIntentException extends Exception {
        public SendIntentException(String message) {
            super(message);
        }
    }
}

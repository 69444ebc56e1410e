// Stand-in for Firebase's FirebaseMessagingService: the app's service that messages reach.
package com.google.firebase.messaging;

import android.app.Service;

public abstract class FirebaseMessagingService extends Service {
    public void onMessageReceived(RemoteMessage message) {
    }
}

package com.brinora.starlib.adapters.donate;

import android.os.Handler;
import android.os.Looper;
import com.brinora.starlib.adapters.donate.util.Purchase;
import java.io.ByteArrayOutputStream;
import java.io.InputStream;
import java.io.OutputStream;
import java.net.HttpURLConnection;
import java.net.URL;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import java.util.HashMap;
import java.util.Map;
import org.json.JSONObject;

/**
 * Asks the game's verification server whether a purchase is genuine. It posts the purchase's data
 * and the store's signature; the server answers {"status":"ok","cash":n} (the player's diamonds
 * now) or {"status":"error","message":...}.
 */
public class Verifyer {
    private final DonateAdapter adapter;
    private final Handler mainThread = new Handler(Looper.getMainLooper());

    public Verifyer(DonateAdapter adapter) {
        this.adapter = adapter;
    }

    /** Verifies off the main thread; the adapter hears the outcome on the main thread. */
    public void verify(final String url, final Purchase purchase, final int type) {
        new Thread(() -> {
            HashMap<String, String> params = new HashMap<>();
            params.put("data", purchase.getOriginalJson());
            params.put("signature", purchase.getSignature());
            params.put("type", String.valueOf(type));
            String body = performPostCall(url, params);
            JSONObject answer;
            try {
                answer = new JSONObject(body);
            } catch (Exception e) {
                answer = new JSONObject();
            }
            final JSONObject reply = answer;
            mainThread.post(() -> {
                if ("ok".equals(reply.optString("status"))) {
                    adapter.verified(purchase, reply.optInt("cash"));
                } else {
                    adapter.error("Verification failed: " + reply.optString("message", "no answer from " + url));
                }
            });
        }).start();
    }

    /** HTTP POST of the form-encoded params; the response body, or "" when the call fails. */
    public String performPostCall(String requestURL, HashMap<String, String> postDataParams) {
        try {
            HttpURLConnection conn = (HttpURLConnection) new URL(requestURL).openConnection();
            conn.setReadTimeout(15000);
            conn.setConnectTimeout(15000);
            conn.setRequestMethod("POST");
            conn.setDoOutput(true);
            conn.setRequestProperty("Content-Type", "application/x-www-form-urlencoded");
            StringBuilder form = new StringBuilder();
            for (Map.Entry<String, String> e : postDataParams.entrySet()) {
                if (form.length() > 0) form.append('&');
                form.append(URLEncoder.encode(e.getKey(), "UTF-8")).append('=').append(URLEncoder.encode(e.getValue(), "UTF-8"));
            }
            try (OutputStream os = conn.getOutputStream()) {
                os.write(form.toString().getBytes(StandardCharsets.UTF_8));
            }
            if (conn.getResponseCode() != HttpURLConnection.HTTP_OK) return "";
            try (InputStream in = conn.getInputStream()) {
                ByteArrayOutputStream out = new ByteArrayOutputStream();
                byte[] buf = new byte[4096];
                for (int n; (n = in.read(buf)) > 0; ) out.write(buf, 0, n);
                return out.toString("UTF-8");
            }
        } catch (Exception e) {
            return "";
        }
    }
}

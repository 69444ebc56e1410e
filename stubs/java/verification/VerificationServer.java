// Stand-in for the game's purchase verification server: an HTTP server on 127.0.0.1 (a port
// chosen at start). It takes a form POST of a purchase's data and signature, checks the signature
// (SHA1withRSA) against the store's public key it was given, and never accepts what it cannot
// verify. On accept it credits the player the diamonds its credits give the SKU and answers
// {"status":"ok","cash":n} with the player's diamonds; else {"status":"error","message":...}.
package verification;

import com.sun.net.httpserver.HttpServer;
import java.io.ByteArrayOutputStream;
import java.io.InputStream;
import java.io.OutputStream;
import java.net.InetSocketAddress;
import java.net.URLDecoder;
import java.nio.charset.StandardCharsets;
import java.security.KeyFactory;
import java.security.PublicKey;
import java.security.Signature;
import java.security.spec.X509EncodedKeySpec;
import java.util.Base64;
import java.util.HashMap;
import java.util.Map;
import org.json.JSONObject;

public final class VerificationServer {
    private static HttpServer server;
    private static int cash;

    private VerificationServer() {
    }

    /** Starts the server; credits is a JSON object of diamonds by SKU. Returns its address. */
    public static synchronized String start(String base64PublicKey, String credits) throws Exception {
        stop();
        final PublicKey key = KeyFactory.getInstance("RSA").generatePublic(new X509EncodedKeySpec(Base64.getDecoder().decode(base64PublicKey)));
        final JSONObject diamonds = new JSONObject(credits);
        cash = 0;
        server = HttpServer.create(new InetSocketAddress("127.0.0.1", 0), 0);
        server.createContext("/verify", exchange -> {
            JSONObject answer = new JSONObject();
            try (InputStream in = exchange.getRequestBody()) {
                Map<String, String> form = parse(read(in));
                String data = form.get("data");
                if (!"POST".equals(exchange.getRequestMethod()) || data == null || !verifies(key, data, form.get("signature"))) {
                    answer.put("status", "error").put("message", "signature does not verify");
                } else {
                    synchronized (VerificationServer.class) {
                        cash += diamonds.optInt(new JSONObject(data).optString("productId"));
                        answer.put("status", "ok").put("cash", cash);
                    }
                }
            } catch (Exception e) {
                answer = new JSONObject();
                try {
                    answer.put("status", "error").put("message", String.valueOf(e));
                } catch (Exception ignored) {
                    // a plain string always goes into a JSONObject
                }
            }
            byte[] body = answer.toString().getBytes(StandardCharsets.UTF_8);
            exchange.sendResponseHeaders(200, body.length);
            try (OutputStream out = exchange.getResponseBody()) {
                out.write(body);
            }
        });
        server.start();
        return "http://127.0.0.1:" + server.getAddress().getPort() + "/verify";
    }

    public static synchronized void stop() {
        if (server != null) server.stop(0);
        server = null;
    }

    private static boolean verifies(PublicKey key, String data, String signature) {
        try {
            Signature s = Signature.getInstance("SHA1withRSA");
            s.initVerify(key);
            s.update(data.getBytes(StandardCharsets.UTF_8));
            return signature != null && s.verify(Base64.getDecoder().decode(signature));
        } catch (Exception e) {
            return false;
        }
    }

    private static String read(InputStream in) throws Exception {
        ByteArrayOutputStream out = new ByteArrayOutputStream();
        byte[] buf = new byte[4096];
        for (int n; (n = in.read(buf)) > 0; ) out.write(buf, 0, n);
        return out.toString("UTF-8");
    }

    private static Map<String, String> parse(String form) throws Exception {
        Map<String, String> fields = new HashMap<>();
        for (String pair : form.split("&")) {
            int eq = pair.indexOf('=');
            if (eq > 0) fields.put(URLDecoder.decode(pair.substring(0, eq), "UTF-8"), URLDecoder.decode(pair.substring(eq + 1), "UTF-8"));
        }
        return fields;
    }
}

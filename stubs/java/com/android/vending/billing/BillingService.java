// Stand-in for the Play Store's billing service. Its catalogue is data given to it (the
// billing-catalogue.json beside the jars, or setCatalogue). It owns nothing: its purchase screen
// answers that the user could not pay. Only a test's own call, markPaid with a key of the test's
// making, lets the user pay for a SKU; the service then signs (SHA1withRSA) what it reports.
package com.android.vending.billing;

import android.app.Activity;
import android.app.PendingIntent;
import android.content.IntentSender;
import android.os.Bundle;
import android.os.IBinder;
import java.io.File;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.security.KeyFactory;
import java.security.PrivateKey;
import java.security.Signature;
import java.security.spec.PKCS8EncodedKeySpec;
import java.util.ArrayList;
import java.util.Base64;
import java.util.HashMap;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public final class BillingService implements IInAppBillingService, IBinder {
    public static final String ACTION = "com.android.vending.billing.InAppBillingService.BIND";
    private static final int OK = 0, USER_CANCELED = 1, BILLING_UNAVAILABLE = 3, ITEM_UNAVAILABLE = 4,
            DEVELOPER_ERROR = 5, ITEM_ALREADY_OWNED = 7, ITEM_NOT_OWNED = 8;
    private static BillingService instance;

    private final Map<String, JSONObject> catalogue = new LinkedHashMap<>();
    private final Map<String, PrivateKey> paying = new HashMap<>();
    /** Owned purchases by token. */
    private final Map<String, Owned> owned = new LinkedHashMap<>();
    private int orders;

    private static final class Owned {
        final String sku, type, json;
        final PrivateKey key;

        Owned(String sku, String type, String json, PrivateKey key) {
            this.sku = sku;
            this.type = type;
            this.json = json;
            this.key = key;
        }
    }

    public static synchronized BillingService get() {
        if (instance == null) {
            instance = new BillingService();
            File file = new File(new File(BillingService.class.getProtectionDomain().getCodeSource().getLocation().getPath())
                    .getParentFile(), "billing-catalogue.json");
            try {
                if (file.exists()) setCatalogue(new String(Files.readAllBytes(file.toPath()), StandardCharsets.UTF_8));
            } catch (Exception e) {
                throw new IllegalStateException(file + ": " + e);
            }
        }
        return instance;
    }

    /** The store's catalogue: a JSON array of SKU details (productId, type, price, title, ...). */
    public static synchronized void setCatalogue(String json) throws JSONException {
        JSONArray items = new JSONArray(json);
        get().catalogue.clear();
        for (int i = 0; i < items.length(); i++) {
            JSONObject item = items.getJSONObject(i);
            instance.catalogue.put(item.getString("productId"), item);
        }
    }

    /** The test's own call: the user can pay for sku; purchases are signed with this PKCS#8 key. */
    public static synchronized void markPaid(String sku, String base64Pkcs8Key) throws Exception {
        PrivateKey key = KeyFactory.getInstance("RSA").generatePrivate(new PKCS8EncodedKeySpec(Base64.getDecoder().decode(base64Pkcs8Key)));
        get().paying.put(sku, key);
    }

    @Override
    public IBinder asBinder() {
        return this;
    }

    @Override
    public synchronized int isBillingSupported(int apiVersion, String packageName, String type) {
        return apiVersion >= 3 && ("inapp".equals(type) || "subs".equals(type)) ? OK : BILLING_UNAVAILABLE;
    }

    @Override
    public synchronized Bundle getSkuDetails(int apiVersion, String packageName, String type, Bundle skusBundle) {
        Bundle out = new Bundle();
        ArrayList<String> skus = skusBundle.getStringArrayList("ITEM_ID_LIST");
        if (skus == null) {
            out.putInt("RESPONSE_CODE", DEVELOPER_ERROR);
            return out;
        }
        ArrayList<String> details = new ArrayList<>();
        for (String sku : skus) {
            JSONObject item = catalogue.get(sku);
            if (item != null && type.equals(item.optString("type", "inapp"))) details.add(item.toString());
        }
        out.putInt("RESPONSE_CODE", OK);
        out.putStringArrayList("DETAILS_LIST", details);
        return out;
    }

    @Override
    public Bundle getBuyIntent(int apiVersion, String packageName, String sku, String type, String developerPayload) {
        return buy(packageName, sku, type, developerPayload);
    }

    @Override
    public Bundle getBuyIntentToReplaceSkus(int apiVersion, String packageName, List<String> oldSkus, String newSku,
            String type, String developerPayload) {
        return buy(packageName, newSku, type, developerPayload);
    }

    private synchronized Bundle buy(String packageName, String sku, String type, String developerPayload) {
        Bundle out = new Bundle();
        JSONObject item = catalogue.get(sku);
        if (item == null || !type.equals(item.optString("type", "inapp"))) {
            out.putInt("RESPONSE_CODE", ITEM_UNAVAILABLE);
            return out;
        }
        for (Owned p : owned.values()) {
            if (p.sku.equals(sku)) {
                out.putInt("RESPONSE_CODE", ITEM_ALREADY_OWNED);
                return out;
            }
        }
        out.putInt("RESPONSE_CODE", OK);
        out.putParcelable("BUY_INTENT", new PendingIntent(new IntentSender(data -> pay(packageName, sku, type, developerPayload, data))));
        return out;
    }

    /** The purchase screen: unpaid unless the test let the user pay for this SKU. */
    private synchronized int pay(String packageName, String sku, String type, String developerPayload, android.content.Intent data) {
        PrivateKey key = paying.remove(sku);
        if (key == null) {
            data.putExtra("RESPONSE_CODE", USER_CANCELED);
            return Activity.RESULT_CANCELED;
        }
        try {
            String token = "token." + sku + "." + (++orders);
            String json = new JSONObject().put("orderId", "GPA.0000-" + orders).put("packageName", packageName)
                    .put("productId", sku).put("purchaseTime", System.currentTimeMillis()).put("purchaseState", 0)
                    .put("developerPayload", developerPayload).put("purchaseToken", token).toString();
            owned.put(token, new Owned(sku, type, json, key));
            data.putExtra("RESPONSE_CODE", OK);
            data.putExtra("INAPP_PURCHASE_DATA", json);
            data.putExtra("INAPP_DATA_SIGNATURE", sign(json, key));
            return Activity.RESULT_OK;
        } catch (Exception e) {
            throw new IllegalStateException(e);
        }
    }

    private static String sign(String data, PrivateKey key) throws Exception {
        Signature s = Signature.getInstance("SHA1withRSA");
        s.initSign(key);
        s.update(data.getBytes(StandardCharsets.UTF_8));
        return Base64.getEncoder().encodeToString(s.sign());
    }

    @Override
    public synchronized Bundle getPurchases(int apiVersion, String packageName, String type, String continuationToken) {
        ArrayList<String> skus = new ArrayList<>(), data = new ArrayList<>(), signatures = new ArrayList<>();
        try {
            for (Owned p : owned.values()) {
                if (!type.equals(p.type)) continue;
                skus.add(p.sku);
                data.add(p.json);
                signatures.add(sign(p.json, p.key));
            }
        } catch (Exception e) {
            throw new IllegalStateException(e);
        }
        Bundle out = new Bundle();
        out.putInt("RESPONSE_CODE", OK);
        out.putStringArrayList("INAPP_PURCHASE_ITEM_LIST", skus);
        out.putStringArrayList("INAPP_PURCHASE_DATA_LIST", data);
        out.putStringArrayList("INAPP_DATA_SIGNATURE_LIST", signatures);
        return out;
    }

    @Override
    public synchronized int consumePurchase(int apiVersion, String packageName, String purchaseToken) {
        return owned.remove(purchaseToken) == null ? ITEM_NOT_OWNED : OK;
    }
}

package com.brinora.starlib.adapters.donate;

import android.content.Intent;
import android.util.Log;
import android.widget.Toast;
import com.brinora.starlib.MainActivity;
import com.brinora.starlib.adapters.JSAdapter;
import com.brinora.starlib.adapters.donate.util.IabHelper;
import com.brinora.starlib.adapters.donate.util.Inventory;
import com.brinora.starlib.adapters.donate.util.Purchase;
import com.brinora.starlib.adapters.donate.util.SkuDetails;
import com.brinora.starlib.adapters.mymo.PluginResult;
import java.util.ArrayList;
import java.util.List;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/**
 * The page's store adapter ("donate"): the native store dialog, purchases through the store's
 * billing, and their verification by the game's server before they are consumed.
 */
public class DonateAdapter {
    public static final int PURCHASE = 1;
    public static boolean DEBUGGING = false;
    /** Where a purchase started: the native dialog, or the page's own store (a buy call). */
    public static int DONATE_STORE = 0;
    public static int SIMPLE_STORE = 1;
    public static String TAG = "DonateAdapter";
    /**
     * The store's public key (base64) that purchases must be signed with: the app's setting. It
     * ships empty, so no purchase verifies until the app sets the store's key.
     */
    public static String PUBLIC_KEY = "";

    /** What the page last asked of the store dialog; once: it closes after one purchase. */
    public enum Action { Empty, hide, once, show }

    private static MainActivity current;
    private static String lastResult;

    private final MainActivity activity;
    private final DonateDialog dialog;
    private final Verifyer verifyer;
    private IabHelper helper;
    private boolean ready;
    private Action action = Action.Empty;
    private JSAdapter storeCallback;
    private JSAdapter callback;
    private int storeType;
    private int type;
    private String premiumSku;
    private String verifyUrl;
    private int cash;

    private final IabHelper.OnIabPurchaseFinishedListener purchaseFinished = (result, purchase) -> {
        if (result.isFailure()) error(result.getMessage());
        else purchased(purchase);
    };

    public DonateAdapter(MainActivity activity) {
        this.activity = activity;
        current = activity;
        dialog = new DonateDialog(activity, this);
        verifyer = new Verifyer(this);
    }

    /** Builds the dialog and starts billing; the store's prices follow once it is set up. */
    public void onCreate() {
        dialog.onCreate();
        helper = new IabHelper(activity, PUBLIC_KEY);
        helper.enableDebugLogging(DEBUGGING, TAG);
        helper.startSetup(result -> {
            if (result.isFailure()) {
                Log.e(TAG, "Billing setup failed: " + result.getMessage());
                return;
            }
            ready = true;
            refresh(null);
        });
    }

    private void refresh(final Runnable then) {
        helper.queryInventoryAsync(true, dialog.allSkus(), (result, inventory) -> {
            if (result.isFailure()) {
                Log.e(TAG, "Inventory failed: " + result.getMessage());
                return;
            }
            dialog.setSkus(inventory.getAllProducts());
            dialog.setPrices();
            if (then != null) then.run();
            sendInfo(inventory);
        });
    }

    private void sendInfo(Inventory inventory) {
        try {
            JSONObject info = new JSONObject().put("owned", new JSONArray(inventory.getAllOwnedSkus()));
            JSONArray products = new JSONArray();
            for (SkuDetails d : inventory.getAllProducts()) products.put(new JSONObject().put("sku", d.getSku()).put("price", d.getPrice()));
            activity.fireEvent("donate", "updateInfo", info.put("products", products).toString());
        } catch (JSONException e) {
            Log.e(TAG, "updateInfo: " + e);
        }
    }

    /** The page's entry: show, once, hide, buy, subscribe, verify, updateInfo, showPurchaseResult. */
    public void execute(String action, JSONArray args, JSAdapter callback) {
        try {
            switch (action) {
                case "show":
                case "once":
                    this.action = Action.valueOf(action);
                    storeCallback = callback;
                    show(args.getInt(0), args.getString(1), args.optString(2), args.optBoolean(3), args.optInt(4), args.optInt(5));
                    break;
                case "hide":
                    hide(args.getInt(0));
                    callback.success("hidden");
                    break;
                case "buy":
                    storeType = SIMPLE_STORE;
                    this.callback = callback;
                    buy(args.getString(0), args.optString(1));
                    break;
                case "subscribe":
                    storeType = SIMPLE_STORE;
                    this.callback = callback;
                    JSONArray old = args.optJSONArray(2);
                    List<String> oldSkus = new ArrayList<>();
                    for (int i = 0; old != null && i < old.length(); i++) oldSkus.add(old.getString(i));
                    subscribe(args.getString(0), args.optString(1), oldSkus);
                    break;
                case "verify":
                    verify(args.getString(0));
                    callback.success(verifyUrl);
                    break;
                case "updateInfo":
                    updateInfo();
                    callback.success("updating");
                    break;
                case "showPurchaseResult":
                    showPurchaseResult();
                    callback.success(lastResult);
                    break;
                default:
                    callback.error("Unknown action: " + action);
            }
        } catch (JSONException e) {
            callback.error("Bad arguments for " + action + ": " + e.getMessage());
        }
    }

    /** Opens the store dialog on the panel of type; sku is the premium subscription's SKU. */
    public void show(int type, String title, String sku, boolean vip, int diamonds, int turbo) {
        this.type = type;
        premiumSku = sku;
        cash = diamonds;
        dialog.prepare(title, type, vip, diamonds);
        dialog.show();
        PluginResult shown = new PluginResult(PluginResult.Status.OK, "shown");
        shown.setKeepCallback(true);
        if (storeCallback != null) storeCallback.sendPluginResult(shown);
    }

    /** Closes the store dialog if it shows the panel of type; the page's show call hears "closed". */
    public void hide(int type) {
        if (!dialog.isShowing(type)) return;
        dialog.hide();
        action = Action.hide;
        if (storeCallback != null) storeCallback.success("closed");
        storeCallback = null;
    }

    String premiumSku() {
        return premiumSku;
    }

    void buyFromDialog(String sku, String itemType) {
        storeType = DONATE_STORE;
        if (IabHelper.ITEM_TYPE_SUBS.equals(itemType)) subscribe(sku, "", null);
        else buy(sku, "");
    }

    public void buy(String sku, String payload) {
        if (!ready) {
            error("Store is not ready");
            return;
        }
        helper.launchPurchaseFlow(activity, sku, PURCHASE, purchaseFinished, payload);
    }

    public void subscribe(String sku, String payload, List<String> oldSkus) {
        if (!ready) {
            error("Store is not ready");
            return;
        }
        helper.launchPurchaseFlow(activity, sku, IabHelper.ITEM_TYPE_SUBS, oldSkus, PURCHASE, purchaseFinished, payload);
    }

    /** An activity result: true when it was the answer to a purchase flow. */
    public boolean catchedResult(int requestCode, int resultCode, Intent data) {
        return helper != null && helper.handleActivityResult(requestCode, resultCode, data);
    }

    /** The address of the game's verification server, as the page gives it. */
    public void verify(String url) {
        verifyUrl = url;
    }

    /** A purchase the store signed: the game's server must accept it before it counts. */
    public void purchased(Purchase p) {
        if (verifyUrl == null) {
            error("No verification server for " + p.getSku());
            return;
        }
        verifyer.verify(verifyUrl, p, storeType);
    }

    void verified(Purchase p, int cash) {
        this.cash = cash;
        if (IabHelper.ITEM_TYPE_SUBS.equals(p.getItemType())) finish(p);
        else consumePurchase(p);
    }

    public void consumePurchase(Purchase p) {
        helper.consumeAsync(p, (purchase, result) -> {
            if (result.isFailure()) error(result.getMessage());
            else finish(purchase);
        });
    }

    private void finish(Purchase p) {
        updateCash(cash);
        lastResult = "Purchased " + p.getSku();
        String answer;
        try {
            answer = new JSONObject().put("sku", p.getSku()).put("orderId", p.getOrderId()).put("cash", cash).toString();
        } catch (JSONException e) {
            answer = p.getSku();
        }
        if (storeType == SIMPLE_STORE) {
            success(answer);
            return;
        }
        successFast(answer);
        if (action == Action.once) hide(type);
    }

    public void updateCash(int n) {
        cash = n;
        dialog.setDiamondsNum(n);
    }

    /** Re-reads the inventory and sends it to the page as an updateInfo event. */
    public void updateInfo() {
        if (ready) refresh(null);
    }

    private void answer(PluginResult.Status status, String message, boolean keepCallback) {
        JSAdapter target = storeType == DONATE_STORE ? storeCallback : callback;
        if (target == null) return;
        PluginResult result = new PluginResult(status, message);
        result.setKeepCallback(keepCallback);
        target.sendPluginResult(result);
    }

    /** The final answer to the page's purchase call. */
    public void success(String message) {
        answer(PluginResult.Status.OK, message, false);
    }

    /** An answer that keeps the page's store call open for more (the dialog's purchases). */
    public void successFast(String message) {
        answer(PluginResult.Status.OK, message, true);
    }

    public void error(String message) {
        lastResult = message;
        Log.e(TAG, message);
        answer(PluginResult.Status.ERROR, message, storeType == DONATE_STORE);
    }

    /** Shows the last purchase's outcome. */
    public static void showPurchaseResult() {
        if (current != null && lastResult != null) Toast.makeText(current, lastResult, Toast.LENGTH_LONG).show();
    }

    public void Dispose() {
        if (helper != null) helper.dispose();
        helper = null;
        ready = false;
        dialog.dismiss();
    }
}

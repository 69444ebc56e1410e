package com.brinora.starlib.adapters.donate;

import android.app.Dialog;
import android.view.View;
import android.widget.TextView;
import com.brinora.starlib.MainActivity;
import com.brinora.starlib.R;
import com.brinora.starlib.adapters.donate.util.IabHelper;
import com.brinora.starlib.adapters.donate.util.SkuDetails;
import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

/**
 * The native store: a dialog with the diamonds, turbo and premium panels. Each pack button stands
 * for the SKU its id names (the id less "_but"), its price text for that SKU with "_price".
 */
public class DonateDialog {
    static final int DIAMONDS = 0, TURBO = 1, PREMIUM = 2;
    static final int[] PACKS = {
        R.id.sb_pack_rf_1_but, R.id.sb_pack_rf_2_but, R.id.sb_pack_rf_3_but, R.id.sb_pack_rf_4_but, R.id.sb_pack_rf_5_but
    };
    static final int[] VIP_PACKS = {R.id.sb_pack_rf_1_vip_but, R.id.sb_pack_rf_2_vip_but, R.id.sb_pack_rf_3_vip_but};
    static final int[] TURBOS = {R.id.sb_turbos_rf_1, R.id.sb_turbos_rf_2, R.id.sb_turbos_rf_3, R.id.sb_turbos_rf_5};

    private final MainActivity activity;
    private final DonateAdapter adapter;
    private final Map<String, SkuDetails> skus = new HashMap<>();
    private Dialog dialog;
    private int type;

    public DonateDialog(MainActivity activity, DonateAdapter adapter) {
        this.activity = activity;
        this.adapter = adapter;
    }

    /** The SKU that a pack button stands for. */
    String skuOf(int buttonId) {
        return activity.getResources().getResourceEntryName(buttonId).replaceFirst("_but$", "");
    }

    /** Every SKU the dialog sells, for the inventory query. */
    List<String> allSkus() {
        List<String> all = new ArrayList<>();
        for (int[] group : new int[][] {PACKS, VIP_PACKS, TURBOS}) {
            for (int id : group) all.add(skuOf(id));
        }
        return all;
    }

    public void onCreate() {
        dialog = new Dialog(activity);
        dialog.setContentView(R.layout.dialog_donate);
        View.OnClickListener close = v -> adapter.hide(type);
        dialog.findViewById(R.id.close).setOnClickListener(close);
        dialog.findViewById(R.id.back).setOnClickListener(close);
        for (int[] group : new int[][] {PACKS, VIP_PACKS, TURBOS}) {
            for (final int id : group) {
                dialog.findViewById(id).setOnClickListener(v -> adapter.buyFromDialog(skuOf(id), IabHelper.ITEM_TYPE_INAPP));
            }
        }
        dialog.findViewById(R.id.premium).setOnClickListener(v -> adapter.buyFromDialog(adapter.premiumSku(), IabHelper.ITEM_TYPE_SUBS));
    }

    /** Shows the panel of type (0 diamonds, 1 turbo, 2 premium), with the VIP packs when vip. */
    public void prepare(String title, int type, boolean vip, int diamonds) {
        this.type = type;
        dialog.setTitle(title);
        dialog.findViewById(R.id.diamondsPanel).setVisibility(type == DIAMONDS ? View.VISIBLE : View.GONE);
        dialog.findViewById(R.id.turboPanel).setVisibility(type == TURBO ? View.VISIBLE : View.GONE);
        dialog.findViewById(R.id.premiumPanel).setVisibility(type == PREMIUM ? View.VISIBLE : View.GONE);
        for (int id : PACKS) showPack(id, !vip);
        for (int id : VIP_PACKS) showPack(id, vip);
        setDiamondsNum(diamonds);
    }

    private void showPack(int buttonId, boolean shown) {
        int visibility = shown ? View.VISIBLE : View.GONE;
        dialog.findViewById(buttonId).setVisibility(visibility);
        dialog.findViewById(priceId(skuOf(buttonId))).setVisibility(visibility);
    }

    private int priceId(String sku) {
        return activity.getResources().getIdentifier(sku + "_price", "id", activity.getPackageName());
    }

    /** The store's details of the dialog's SKUs. */
    public void setSkus(List<SkuDetails> list) {
        skus.clear();
        for (SkuDetails d : list) skus.put(d.getSku(), d);
    }

    /** Writes each pack's price from the store's details. */
    public void setPrices() {
        for (SkuDetails d : skus.values()) {
            int id = priceId(d.getSku());
            if (id != 0) ((TextView) dialog.findViewById(id)).setText(d.getPrice());
        }
    }

    public void setDiamondsNum(int n) {
        ((TextView) dialog.findViewById(R.id.diamondsNum)).setText(String.valueOf(n));
    }

    public void show() { dialog.show(); }
    public void hide() { dialog.hide(); }
    public void dismiss() { dialog.dismiss(); }

    boolean isShowing(int type) {
        return dialog.isShowing() && this.type == type;
    }
}

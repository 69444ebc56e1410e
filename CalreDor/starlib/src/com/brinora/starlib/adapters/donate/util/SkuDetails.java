package com.brinora.starlib.adapters.donate.util;

import org.json.JSONException;
import org.json.JSONObject;

/** A product as the store describes it, parsed from the service's JSON. */
public class SkuDetails {
    private final String json;
    private final String sku;
    private final String price;

    public SkuDetails(String itemType, String jsonSkuDetails) throws JSONException {
        this.json = jsonSkuDetails;
        JSONObject o = new JSONObject(jsonSkuDetails);
        sku = o.optString("productId");
        price = o.optString("price");
    }

    public String getSku() { return sku; }
    public String getPrice() { return price; }

    @Override
    public String toString() {
        return "SkuDetails:" + json;
    }
}

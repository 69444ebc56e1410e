package com.brinora.starlib.adapters.donate.util;

import java.util.ArrayList;
import java.util.HashMap;
import java.util.List;
import java.util.Map;

/** What the store knows for this user: product details and owned purchases, by SKU. */
public class Inventory {
    private final Map<String, SkuDetails> skuMap = new HashMap<>();
    private final Map<String, Purchase> purchaseMap = new HashMap<>();

    public SkuDetails getSkuDetails(String sku) { return skuMap.get(sku); }
    public Purchase getPurchase(String sku) { return purchaseMap.get(sku); }
    public boolean hasPurchase(String sku) { return purchaseMap.containsKey(sku); }
    public boolean hasDetails(String sku) { return skuMap.containsKey(sku); }

    /** Forgets a purchase, e.g. once it is consumed. */
    public void erasePurchase(String sku) { purchaseMap.remove(sku); }

    public List<String> getAllOwnedSkus() { return new ArrayList<>(purchaseMap.keySet()); }
    public List<SkuDetails> getAllProducts() { return new ArrayList<>(skuMap.values()); }
    public List<Purchase> getAllPurchases() { return new ArrayList<>(purchaseMap.values()); }

    public void addPurchase(Purchase p) { purchaseMap.put(p.getSku(), p); }

    void addSkuDetails(SkuDetails d) { skuMap.put(d.getSku(), d); }
}

using System;
using UnityEngine;
using Debug = UnityEngine.Debug;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

// Deriving the Purchaser class from IStoreListener enables it to receive messages from Unity Purchasing.
public class IAPManager : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// Static, so these references outlive this component. Start clears only the controller, which
    /// is enough to make IsInitialized false.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    /// <summary>
    /// These IDs must match the product IDs set up in the stores. ProcessPurchase compares them
    /// ordinally, so case matters.
    /// </summary>
    public static string PRODUCT_100_HEARTS = "100_hearts";
    public static string PRODUCT_1000_HEARTS = "1000_hearts";
    public static string PRODUCT_HEARTS_UNLIMITED = "unlimited_hearts";
    public static string PRODUCT_REMOVE_ADS = "remove_ads";

    public SerializeData serializeData;
    public ShopManager shopManager;


    void Start()
    {
        // Begin to configure our connection to Purchasing
        m_StoreController = null;
        // Because the controller was just cleared, this always calls UnityPurchasing.Initialize
        // again on each Start.
        InitializePurchasing();
    }

    public void InitializePurchasing()
    {
        Debug.Log("initializing purchasing...");
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        // Create a builder, first passing in a suite of Unity provided stores.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        // Add a product to sell / restore by way of its identifier.
        builder.AddProduct(PRODUCT_100_HEARTS, ProductType.Consumable);

        // Consumables can be bought again and again. The two NonConsumable products are owned once
        // and can be restored by the store.
        builder.AddProduct(PRODUCT_1000_HEARTS, ProductType.Consumable);

        builder.AddProduct(PRODUCT_HEARTS_UNLIMITED, ProductType.NonConsumable);

        builder.AddProduct(PRODUCT_REMOVE_ADS, ProductType.NonConsumable);

        // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
        // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }

    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }

    /// <summary>
    /// Only starts the purchase. The reward is granted later in ProcessPurchase, and a failure
    /// arrives in OnPurchaseFailed.
    /// </summary>
    private void BuyProductID(string productId)
    {
        Debug.Log("start of buyProductID");
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    //  
    // --- IStoreListener
    //
    // Called when Unity Purchasing has been initialized successfully.
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;
    }


    // Called when Unity Purchasing fails to initialize.
    // Once initialized, the below method will never be called.
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// IAP 100 Hearts
    public void Buy100Hearts()
    {
        BuyProductID(PRODUCT_100_HEARTS);
    }

    /// IAP 1000 Hearts
    public void Buy1000Hearts()
    {
        BuyProductID(PRODUCT_1000_HEARTS);
    }

    /// IAP Unlimited Hearts
    public void BuyUnlimitedHearts()
    {
        BuyProductID(PRODUCT_HEARTS_UNLIMITED);
    }

    /// IAP Remove Ads
    public void BuyRemoveAds()
    {
        BuyProductID(PRODUCT_REMOVE_ADS);
    }

    /// when a purchase is complete
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // add 100 hearts
        if (string.Equals(args.purchasedProduct.definition.id, PRODUCT_100_HEARTS, StringComparison.Ordinal))
        {
            // Each grant is saved before Complete is returned, because after that the store does
            // not deliver the purchase again.
            serializeData.hearts += 100;
            serializeData.Save();
            shopManager.SetScreen();
        }
        // --- 1000 hearts
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_1000_HEARTS, StringComparison.Ordinal))
        {
            serializeData.hearts += 1000;
            serializeData.adsDisabled = true; // also removes ads
            serializeData.Save();
            shopManager.SetScreen();
        }
        // --- inifinite hearts
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_HEARTS_UNLIMITED, StringComparison.Ordinal))
        {
            Debug.Log("bought unlimited hearts");
            // Unlimited hearts are granted as a fixed 100000 hearts plus ad removal.
            serializeData.hearts += 100000;
            serializeData.adsDisabled = true; // also removes ads
            serializeData.Save();
            shopManager.SetScreen();
        }
        // -- remove ads
        else if (String.Equals(args.purchasedProduct.definition.id, PRODUCT_REMOVE_ADS, StringComparison.Ordinal))
        {
            Debug.Log("removed ads");
            // This branch saves but does not call shopManager.SetScreen.
            serializeData.adsDisabled = true;
            serializeData.Save();
        }
        else // unrecognized purchase
        {
            // Unknown products are still reported Complete below, so the store will not send them
            // again.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }

        // Indicate we have handled this purchase, we will not be informed of it again.
        return PurchaseProcessingResult.Complete;
    }


    // Called when a purchase fails.
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }
}

// Stand-in for the Unity IAP plug-in: there is no store. It offers the products the game adds
// and declines every payment; only a test's own call makes it complete a purchase.
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
        NonConsumable
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending
    }

    public interface IPurchasingModule
    {
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }

    public class ProductDefinition
    {
        public string id;
        public string storeSpecificId;
    }

    public class Product
    {
        public ProductDefinition definition;
        public bool availableToPurchase;
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();

        public Product WithID(string id) => all.Find(p => p.definition.id == id);
    }

    public class ConfigurationBuilder
    {
        internal readonly ProductCollection products = new ProductCollection();

        /// <summary>
        /// The module argument is ignored here, while Unity's builder is given the purchasing
        /// module that reaches a store.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule first) => new ConfigurationBuilder();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.all.Add(new Product { definition = new ProductDefinition { id = id, storeSpecificId = id }, availableToPurchase = true });
            return this;
        }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct;
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IExtensionProvider
    {
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public static class UnityPurchasing
    {
        static bool approved;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            Store store = new Store { listener = listener, products = builder.products };
            // The listener gets OnInitialized at once, before Initialize returns, and never
            // OnInitializeFailed, whereas Unity IAP answers asynchronously once the store replies.
            listener.OnInitialized(store, store);
        }

        /// <summary>
        /// For tests only: from now on payments are approved, or declined again.
        /// </summary>
        public static void ApprovePayments(bool approve)
        {
            approved = approve;
        }

        class Store : IStoreController, IExtensionProvider
        {
            public IStoreListener listener;
            public ProductCollection products { get; set; }

            public void InitiatePurchase(Product product)
            {
                // The result ProcessPurchase returns is dropped, while in Unity IAP a Pending
                // result makes the store deliver the purchase again later.
                if (approved) listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
                else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}

namespace UnityEngine.Purchasing.Security
{
    // Holds nothing the game calls; it only lets IAPManager's using directive resolve.
    internal class Placeholder
    {
    }
}

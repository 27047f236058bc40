// Stand-in for Unity's billing (UnityEngine.Purchasing): a store with no price list that answers purchases unpaid unless a test approves one.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    /// <summary>
    /// Products added to a ConfigurationBuilder become the store's product list at Initialize.
    /// Initialization and each purchase answer through the listener on a later frame, and a
    /// purchase is approved only when StoreStandIn.ApproveNextPurchase was set at the time of the
    /// call.
    /// </summary>
    public enum ProductType { Consumable, NonConsumable, Subscription }

    public enum PurchaseProcessingResult { Complete, Pending }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid,
        UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown
    }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension { }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RegisterPurchaseDeferredListener(Action<Product> callback);
    }

    public interface IPurchasingConfiguration { }

    public interface IGooglePlayConfiguration : IPurchasingConfiguration
    {
        void SetPublicKey(string key);
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        public ProductType type { get; private set; }
        public ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }
    }

    public class ProductMetadata
    {
        private readonly string id;
        internal ProductMetadata(string id) { this.id = id; }
        public string localizedTitle { get { return id; } }
        public string localizedDescription { get { return string.Empty; } }
        public string isoCurrencyCode { get { return string.Empty; } }
        public decimal localizedPrice { get { return 0m; } }
        // Empty unless a test has set a price with StoreStandIn.SetPrice.
        public string localizedPriceString { get { return StoreStandIn.Price(id); } }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        /// <summary>
        /// This is always true here, whereas Unity reports whether the store offers the product.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
        public string receipt { get; internal set; }
        internal Product(string id, ProductType type)
        {
            definition = new ProductDefinition(id, type);
            metadata = new ProductMetadata(id);
        }
    }

    public class ProductCollection
    {
        public Product[] all { get; private set; }
        internal ProductCollection(Product[] all) { this.all = all; }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }
        internal PurchaseEventArgs(Product p) { purchasedProduct = p; }
    }

    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly Dictionary<string, string> ids = new Dictionary<string, string>();
        public void Add(string id, string store) { ids[store] = id; }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return ids.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return ids.GetEnumerator(); }
    }

    public static class MacAppStore { public const string Name = "MacAppStore"; }

    public class StandardPurchasingModule
    {
        private static readonly StandardPurchasingModule module = new StandardPurchasingModule();
        public static StandardPurchasingModule Instance() { return module; }
    }

    public class ConfigurationBuilder
    {
        private class GooglePlayConfiguration : IGooglePlayConfiguration
        {
            public void SetPublicKey(string key) { }
        }

        internal readonly List<Product> products = new List<Product>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module) { return new ConfigurationBuilder(); }

        public T Configure<T>() where T : IPurchasingConfiguration
        {
            return (T)(IPurchasingConfiguration)new GooglePlayConfiguration();
        }

        /// <summary>
        /// The store IDs are ignored here, whereas Unity uses them to map the product to each
        /// store's own identifier.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            products.Add(new Product(id, type));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        // The store answers on the next frame, as a real store answers later, never at once.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new StoreStandIn.Store(listener, builder.products.ToArray());
            Engine.NextFrame(() => listener.OnInitialized(store, store));
        }
    }

    /// Test control of the store (not Unity API). Nothing in the player sets these.
    public static class StoreStandIn
    {
        /// Set by a test: the next InitiatePurchase is approved (and this goes back to false).
        public static bool ApproveNextPurchase;

        private static readonly Dictionary<string, string> prices = new Dictionary<string, string>();

        public static void SetPrice(string productId, string text) { prices[productId] = text; }

        internal static string Price(string productId)
        {
            string text;
            return prices.TryGetValue(productId, out text) ? text : string.Empty;
        }

        internal class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            private readonly IStoreListener listener;
            public ProductCollection products { get; private set; }

            public Store(IStoreListener listener, Product[] all)
            {
                this.listener = listener;
                products = new ProductCollection(all);
            }

            public void InitiatePurchase(Product product)
            {
                bool approved = ApproveNextPurchase;
                ApproveNextPurchase = false;
                Engine.NextFrame(() =>
                {
                    if (approved)
                    {
                        product.receipt = "stand-in receipt";
                        // The result of ProcessPurchase is dropped here, unlike Unity, which keeps
                        // a Pending purchase open until it is confirmed.
                        listener.ProcessPurchase(new PurchaseEventArgs(product));
                    }
                    else
                        listener.OnPurchaseFailed(product, PurchaseFailureReason.UserCancelled);
                });
            }

            public T GetExtension<T>() where T : IStoreExtension { return (T)(IStoreExtension)this; }

            /// <summary>
            /// The callback is never kept or called in this stub, so no purchase is ever reported
            /// as deferred.
            /// </summary>
            public void RegisterPurchaseDeferredListener(Action<Product> callback) { }
        }
    }
}

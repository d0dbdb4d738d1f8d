// Stand-in for Unity IAP's (UnityEngine.Purchasing) interfaces and product types: the builder
// that the game registers its products with, and the products the store hands back.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public interface IPurchasingModule
    {
    }

    public interface IExtensionProvider
    {
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(string productId);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public enum ProductType
    {
        /// <summary>
        /// Only Consumable is defined in this stub, while Unity IAP also has NonConsumable and
        /// Subscription.
        /// </summary>
        Consumable
    }

    public enum InitializationFailureReason
    {
        /// <summary>
        /// NoProductsAvailable is the only reason defined in this stub, while Unity IAP also
        /// reports PurchasingUnavailable and AppNotKnown.
        /// </summary>
        NoProductsAvailable
    }

    public enum PurchaseFailureReason
    {
        ProductUnavailable,
        ExistingPurchasePending,
        PaymentDeclined,
        SignatureInvalid
    }

    public enum PurchaseProcessingResult
    {
        Complete,
        Pending
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        private static readonly StandardPurchasingModule _instance = new StandardPurchasingModule();

        public static StandardPurchasingModule Instance()
        {
            return _instance;
        }
    }

    /// <summary>
    /// A product's id for each store that sells it.
    /// </summary>
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly Dictionary<string, string> _byStore = new Dictionary<string, string>();

        public void Add(string id, params string[] stores)
        {
            foreach (string store in stores)
            {
                _byStore[store] = id;
            }
        }

        internal string For(string store, string fallback)
        {
            string id;
            return _byStore.TryGetValue(store, out id) ? id : fallback;
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return _byStore.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new List<ProductDefinition>();

        private ConfigurationBuilder()
        {
        }

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            // The modules passed in are ignored here, while in Unity IAP they supply the store
            // that the builder configures.
            return new ConfigurationBuilder();
        }

        /// <summary>
        /// The store sells the product under its GooglePlay id when storeIDs names one.
        /// </summary>
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            definitions.RemoveAll(d => d.id == id);
            // The stub keeps only the GooglePlay id, falling back to the product id, while Unity
            // IAP picks the id of whichever store it runs on.
            definitions.Add(new ProductDefinition(id, storeIDs != null ? storeIDs.For("GooglePlay", id) : id));
            return this;
        }
    }

    public class ProductDefinition
    {
        private readonly string _id;
        internal readonly string storeSpecificId;

        internal ProductDefinition(string id, string storeSpecificId)
        {
            _id = id;
            this.storeSpecificId = storeSpecificId;
        }

        public string id
        {
            get { return _id; }
        }
    }

    public class Product
    {
        private readonly ProductDefinition _definition;

        internal Product(ProductDefinition definition)
        {
            _definition = definition;
        }

        public ProductDefinition definition
        {
            get { return _definition; }
        }

        /// <summary>
        /// The receipt of a purchase that is not confirmed yet (the store keeps it); null otherwise.
        /// </summary>
        public string receipt
        {
            get
            {
                string receipt;
                return PurchaseApproval.PendingReceipts().TryGetValue(_definition.id, out receipt) ? receipt : null;
            }
        }

        public bool hasReceipt
        {
            get { return receipt != null; }
        }
    }

    public class ProductCollection
    {
        private readonly Product[] _all;

        internal ProductCollection(Product[] all)
        {
            _all = all;
        }

        public Product[] all
        {
            get { return _all; }
        }
    }

    public class PurchaseEventArgs
    {
        private readonly Product _product;

        internal PurchaseEventArgs(Product product)
        {
            _product = product;
        }

        public Product purchasedProduct
        {
            get { return _product; }
        }
    }
}

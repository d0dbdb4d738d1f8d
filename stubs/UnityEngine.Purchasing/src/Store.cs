// Stand-in for Unity IAP's store (UnityEngine.Purchasing): UnityPurchasing, the store controller
// and the test-only approval hook; the store answers on the engine's frame loop. Every purchase is declined,
// unpaid, unless a test approves it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace UnityEngine.Purchasing
{
    public abstract class UnityPurchasing
    {
        /// <summary>
        /// Answers the listener later, on the engine's next frame, as the store does once it is reached:
        /// OnInitialized with the registered products, or OnInitializeFailed when none was registered.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            List<ProductDefinition> definitions = new List<ProductDefinition>(builder.definitions);
            StoreAnswers.Later(() =>
            {
                if (definitions.Count == 0)
                {
                    listener.OnInitializeFailed(InitializationFailureReason.NoProductsAvailable);
                    return;
                }
                StoreController controller = new StoreController(listener, definitions);
                listener.OnInitialized(controller, controller);
            });
        }
    }

    /// <summary>
    /// Runs the store's answers on the engine's frame loop (Update of a hidden object kept across scene loads).
    /// </summary>
    internal class StoreAnswers : MonoBehaviour
    {
        private static readonly Queue<Action> _answers = new Queue<Action>();
        private static StoreAnswers _pump;

        public static void Later(Action answer)
        {
            _answers.Enqueue(answer);
            if (_pump == null)
            {
                GameObject go = new GameObject("UnityPurchasing");
                DontDestroyOnLoad(go);
                _pump = go.AddComponent<StoreAnswers>();
            }
        }

        void Update()
        {
            while (_answers.Count > 0)
            {
                _answers.Dequeue()();
            }
        }
    }

    /// <summary>
    /// Test-only: nothing in the game calls it. The store's own state (approvals, purchases not
    /// yet confirmed) lives here, as it would on the store's side.
    /// </summary>
    public static class PurchaseApproval
    {
        internal static readonly Dictionary<string, string> approved = new Dictionary<string, string>();
        internal static readonly Dictionary<string, string> pendingReceipts = new Dictionary<string, string>();

        /// <summary>
        /// The next purchase of productId is paid; its receipt carries signature.
        /// </summary>
        public static void Approve(string productId, string signature = "")
        {
            approved[productId] = signature;
        }

        public static void Reset()
        {
            approved.Clear();
            pendingReceipts.Clear();
        }
    }

    internal class StoreController : IStoreController, IExtensionProvider
    {
        private readonly IStoreListener _listener;
        private readonly ProductCollection _products;

        public StoreController(IStoreListener listener, List<ProductDefinition> definitions)
        {
            _listener = listener;
            _products = new ProductCollection(definitions.Select(d => new Product(d)).ToArray());
            foreach (Product product in _products.all)
            {
                string receipt;
                if (PurchaseApproval.pendingReceipts.TryGetValue(product.definition.id, out receipt))
                {
                    product.receipt = receipt;
                }
            }
        }

        public ProductCollection products
        {
            get { return _products; }
        }

        /// <summary>
        /// Declined (PaymentDeclined) unless approved; a product whose last purchase is not
        /// confirmed yet can't be bought again. A paid purchase goes to ProcessPurchase, and stays
        /// pending until confirmed when that returns Pending.
        /// </summary>
        public void InitiatePurchase(string productId)
        {
            Product product = _products.all.FirstOrDefault(p => p.definition.id == productId);
            if (product == null)
            {
                _listener.OnPurchaseFailed(null, PurchaseFailureReason.ProductUnavailable);
                return;
            }
            if (product.hasReceipt)
            {
                _listener.OnPurchaseFailed(product, PurchaseFailureReason.ExistingPurchasePending);
                return;
            }
            string signature;
            if (!PurchaseApproval.approved.TryGetValue(productId, out signature))
            {
                _listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }
            PurchaseApproval.approved.Remove(productId);

            product.receipt = Receipt(product.definition, signature);
            PurchaseApproval.pendingReceipts[productId] = product.receipt;
            if (_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Complete)
            {
                ConfirmPendingPurchase(product);
            }
        }

        public void ConfirmPendingPurchase(Product product)
        {
            product.receipt = null;
            PurchaseApproval.pendingReceipts.Remove(product.definition.id);
        }

        /// <summary>
        /// The store's receipt: Store, TransactionID and Payload, a JSON string holding the
        /// purchase data (json, itself a JSON string) and its signature.
        /// </summary>
        private static string Receipt(ProductDefinition definition, string signature)
        {
            string token = Guid.NewGuid().ToString("N");
            string purchase = JsonSerializer.Serialize(new Dictionary<string, object>
            {
                { "orderId", "GPA." + token.Substring(0, 16) },
                { "productId", definition.storeSpecificId },
                { "purchaseTime", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() },
                { "purchaseToken", token },
            });
            string payload = JsonSerializer.Serialize(new Dictionary<string, string>
            {
                { "json", purchase },
                { "signature", signature },
            });
            return JsonSerializer.Serialize(new Dictionary<string, string>
            {
                { "Store", "GooglePlay" },
                { "TransactionID", token },
                { "Payload", payload },
            });
        }
    }
}

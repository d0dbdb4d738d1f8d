// Stand-in for Unity IAP's store (UnityEngine.Purchasing): UnityPurchasing, the store controller
// and the test-only approval hook; the store answers on the engine's frame loop. Every purchase is declined,
// unpaid, unless a test approves it. The receipts of purchases not confirmed yet are kept in a file beside the
// build, as the store keeps them for the game's next start.
using System;
using System.Collections.Generic;
using System.IO;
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
        private static readonly string _pendingPath = Path.Combine(AppContext.BaseDirectory, "UnityPurchasing.json");

        /// <summary>
        /// The receipts of the purchases not confirmed yet, by product, as the file keeps them.
        /// </summary>
        internal static Dictionary<string, string> PendingReceipts()
        {
            return File.Exists(_pendingPath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(_pendingPath))
                : new Dictionary<string, string>();
        }

        /// <summary>
        /// Keeps the product's receipt until it is confirmed (null: confirmed).
        /// </summary>
        internal static void KeepReceipt(string productId, string receipt)
        {
            Dictionary<string, string> pending = PendingReceipts();
            if (receipt == null)
                pending.Remove(productId);
            else
                pending[productId] = receipt;
            File.WriteAllText(_pendingPath, JsonSerializer.Serialize(pending));
        }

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
            File.Delete(_pendingPath);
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

            PurchaseApproval.KeepReceipt(productId, Receipt(product.definition, signature));
            if (_listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Complete)
            {
                ConfirmPendingPurchase(product);
            }
        }

        public void ConfirmPendingPurchase(Product product)
        {
            PurchaseApproval.KeepReceipt(product.definition.id, null);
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

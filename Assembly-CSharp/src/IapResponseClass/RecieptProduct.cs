/*
 * One product line of a store receipt, serializable so its public fields can be filled from parsed
 * data; ToString prints each field on its own line.
 */
using System.Text;

namespace IapResponseClass
{
    [System.Serializable]
    public class RecieptProduct
    {
        public string productId;
        public string transactionId;
        public string purchaseDate;
        public int quantity;
        /// <summary>
        /// A parameterless constructor lets serializers create the object.
        /// </summary>
        public RecieptProduct() { }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder("[RecieptProduct]\n");
            sb.Append("productId: " + productId + "\n");
            sb.Append("transactionId: " + transactionId + "\n");
            sb.Append("purchaseDate: " + purchaseDate + "\n");
            sb.Append("quantity: " + quantity + "\n");
            return sb.ToString();
        }
    }
}

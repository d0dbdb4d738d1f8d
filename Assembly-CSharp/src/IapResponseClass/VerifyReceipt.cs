/*
 * Holds a receipt-verification reply as a serializable record of status, detail, message, count
 * and product entries, and renders it as text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace IapResponseClass
{
    [System.Serializable]
    public class VerifyReceipt
    {
        public int status;
        public string detail;
        public string message;
        public int count;
        public List<RecieptProduct> product;
        public VerifyReceipt() { }
        public string ToString()
        {
            StringBuilder sb = new StringBuilder("[VerifyReceipt]\n");
            sb.Append("status: " + status + "\n");
            sb.Append("detail: " + detail + "\n");
            sb.Append("message: " + message + "\n");
            sb.Append("count: " + count + "\n");
            // A null product list adds no lines; otherwise each item's own ToString text follows
            // the count line with no separator between items.
            if (product != null)
            {
                foreach (var item in product)
                {
                    sb.Append(item.ToString());
                }
            }
            return sb.ToString();
        }
    }
}

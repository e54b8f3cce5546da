/*
 * Carries a purchase identifier and an error string as event arguments.
 */
using System;

namespace Purchases
{
    public class PurchaseInfoEventArgs : EventArgs
    {
        public PurchaseInfoEventArgs() {

        }

        public string PurchaseIdentifier { get; set; }

        public string Error { get; set; }

        /// <summary>
        /// string.Format renders a null property as empty text, giving output such as "Error: ."
        /// when no error is set.
        /// </summary>
        public override string ToString() {
            return string.Format("PurchaseIdentifier: {0}; Error: {1}.", PurchaseIdentifier, Error);
        }
    }
}

// Stand-in for the platform app store (the billing service), which cannot be reached here. It
// answers unpaid: only a test's own call sets paid, through InternalsVisibleTo.
using System;
using Purchases;

namespace Billing
{
    public static class AppStore
    {
        internal static bool paid;

        public static event EventHandler<PurchaseInfoEventArgs> PurchaseSucceeded;
        public static event EventHandler<PurchaseInfoEventArgs> PurchaseFailed;

        /// <summary>
        /// Reports the purchase of productId as failed with "not paid", or as completed once paid.
        /// </summary>
        public static void Purchase(string productId)
        {
            PurchaseInfoEventArgs info = new PurchaseInfoEventArgs { PurchaseIdentifier = productId };
            if (!paid)
            {
                info.Error = "not paid";
                PurchaseFailed?.Invoke(null, info);
                return;
            }
            PurchaseSucceeded?.Invoke(null, info);
        }
    }
}

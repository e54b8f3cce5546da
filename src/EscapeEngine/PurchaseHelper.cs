using System;
using Billing;
using Purchases;
using UnityEngine;

namespace EscapeEngine
{
    /// <summary>
    /// Hears the app store: raises OnPurchaseCompleteEvent for each completed purchase and logs the
    /// failed ones.
    /// </summary>
    public class PurchaseHelper
    {
        public event Action<string> OnPurchaseCompleteEvent;

        public PurchaseHelper()
        {
            AppStore.PurchaseSucceeded += HandlePurchaseSucceeded;
            AppStore.PurchaseFailed += HandlePurchaseFailed;
        }

        /// <summary>
        /// The identifier's last dot-separated part names its type, case ignored; any other is Default.
        /// </summary>
        public PurchaseIDType GetPurchaseIDTypeFromID(string purchaseID)
        {
            string typeName = purchaseID.Substring(purchaseID.LastIndexOf('.') + 1);
            foreach (PurchaseIDType type in Enum.GetValues(typeof(PurchaseIDType)))
            {
                if (string.Equals(type.ToString(), typeName, StringComparison.OrdinalIgnoreCase))
                {
                    return type;
                }
            }
            return PurchaseIDType.Default;
        }

        private void HandlePurchaseSucceeded(object sender, PurchaseInfoEventArgs info)
        {
            Debug.Log(":: PurchaseHelper :: HandlePurchaseSucceeded :: " + info + " ::");
            OnPurchaseCompleteEvent?.Invoke(info.PurchaseIdentifier);
        }

        private void HandlePurchaseFailed(object sender, PurchaseInfoEventArgs info)
        {
            Debug.LogWarning(":: PurchaseHelper :: HandlePurchaseFailed :: " + info + " ::");
        }
    }
}

/*
 * Applies the effects of completed in-app purchases. It listens to the purchase helper's
 * completion event and maps each purchase ID to a PurchaseIDType. Then, by type, it unlocks packs,
 * turns ads off, updates stored app settings or fills the collected item count. Subscribe must run
 * before any effect is applied, and Unscribe detaches the handler again.
 */
using EscapeEngine;
using UnityEngine;

public class PurchaseProvider
{
    public PurchaseProvider() {

    }

    /// <summary>
    /// Removing the handler before adding it means repeated calls leave just one subscription,
    /// because removing an absent handler does nothing.
    /// </summary>
    public void Subscribe() {
		GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent -= HandleOnPurchaseCompleteEvent;
		GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent += HandleOnPurchaseCompleteEvent;
	}

    public void Unscribe() {
		GameManager.Instance.PurchaseHelper.OnPurchaseCompleteEvent -= HandleOnPurchaseCompleteEvent;
	}

	/// <summary>
	/// Resolves the ID to a PurchaseIDType, then runs the matching effect. Default and unknown
	/// types fall to the default branch and change nothing.
	/// </summary>
	private void HandleOnPurchaseCompleteEvent(string purchaseID) {
        PurchaseIDType currentPurchaseIAPType = GameManager.Instance.PurchaseHelper.GetPurchaseIDTypeFromID(purchaseID);

        switch (currentPurchaseIAPType) {
            case PurchaseIDType.Pack1:
                PackConfigManager.Instance.UnlockPack(1); break;
            case PurchaseIDType.Pack2:
                PackConfigManager.Instance.UnlockPack(2); break;
            case PurchaseIDType.Pack3:
                PackConfigManager.Instance.UnlockPack(3); break;
            case PurchaseIDType.Pack4:
                PackConfigManager.Instance.UnlockPack(4); break;
            // The bundle unlocks packs 1 to 3 only and disables ads. It also records the purchase
            // in the stored app settings.
            case PurchaseIDType.AllPacks:
				Debug.Log(":: PurchaseProvider :: HandleOnPurchaseCompleteEvent :: Type = AllPacks ::");
                PackConfigManager.Instance.UnlockPack(1); PackConfigManager.Instance.UnlockPack(2); PackConfigManager.Instance.UnlockPack(3);
                GameManager.Instance.bIsAdsEnabled = false;
				// The settings object is fetched, changed and passed back to Set so that the
				// allInOld flag is stored.
				AppSettings ApplicationSettings = (AppSettings)SettingsSystem.ApplicationSettings.Get(typeof(AppSettings));
				ApplicationSettings.allInOld = true;
				SettingsSystem.ApplicationSettings.Set(ApplicationSettings);
				break;
            // Unlocks all four packs and disables ads, but unlike AllPacks it leaves the app
            // settings untouched.
            case PurchaseIDType.AllPacks2:
                Debug.Log(":: PurchaseProvider :: HandleOnPurchaseCompleteEvent :: Type = AllPacks2 ::");
                PackConfigManager.Instance.UnlockPack(1); PackConfigManager.Instance.UnlockPack(2); PackConfigManager.Instance.UnlockPack(3); PackConfigManager.Instance.UnlockPack(4);
                GameManager.Instance.bIsAdsEnabled = false;
                break;
            case PurchaseIDType.RemoveAds:
                GameManager.Instance.bIsAdsEnabled = false;
                break;
            case PurchaseIDType.BuyItem:
                // Completes the collection by setting the collected count straight to the maximum.
                GameManager.Instance.CollectedItemsCount = GameManager.Instance.MaxItemsCount;
                break;
            default:break;
        }
	}
}

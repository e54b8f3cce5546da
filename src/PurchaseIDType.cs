/// <summary>
/// Declares purchase kinds, from single packs to bundles, ad removal and item purchase.
/// </summary>
public enum PurchaseIDType
{
    Default = 0,
    Pack1 = 1,
    Pack2 = 2,
    Pack3 = 3,
    Pack4 = 4,
    AllPacks = 5,
    AllPacks2 = 6,
    RemoveAds = 7,
    BuyItem = 8
}

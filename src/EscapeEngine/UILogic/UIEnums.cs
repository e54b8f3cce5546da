/*
 * Declares enums for UI logic: item kinds, mini-menu results, pack and package purchase or
 * download states, scroll item states and video flow states.
 */
namespace EscapeEngine.UILogic
{
    public enum UIItemTypes
    {
        UI_default = 0,
        UI_subitem = 1,
        UI_item_background = 2,
        UI_item_texture = 3,
        UI_item_text = 4,
        UI_item_sprite = 5,
        UI_button_default = 6,
        UI_button_big = 7,
        UI_button_image = 8,
        UI_button_inventory = 9,
        UI_ad_panel = 10,
        UI_image = 11,
        UI_caption = 12,
        UI_small_caption = 13,
        UI_mentor = 14,
        UI_Inventory = 15
    }

    public enum UIMiniMenuState
    {
        state_Loading = 0,
        state_Purchased = 1,
        state_Error = 2,
        state_InternetError = 3,
        state_Close = 4,
        state_DownloadPackError = 5
    }

    /// <summary>
    /// UIPackState and UIPackageInState share the same order: lock, purchased, downloading, paused
    /// and failed take the values 0 to 4 in both.
    /// </summary>
    public enum UIPackState
    {
        pack_Lock = 0,
        pack_Purchased = 1,
        pack_Downloading = 2,
        pack_PauseDownloading = 3,
        pack_FailDownloading = 4
    }

    public enum UIPackageInState
    {
        packageIn_Lock = 0,
        packageIn_Purchased = 1,
        packageIn_Downloading = 2,
        packageIn_DownloadingPause = 3,
        packageIn_DownloadingFail = 4
    }

    /// <summary>
    /// The order differs from LevelState: Complete is 0 here but Level_Complete is 4, so a plain
    /// integer cast between the two enums does not preserve meaning.
    /// </summary>
    public enum UIScrollItemState
    {
        item_Complete = 0,
        item_Open = 1,
        item_Close = 2,
        item_Lock = 3,
        item_Hidden = 4
    }

    public enum VideoProcessState
    {
        /// <summary>
        /// videoDefault is 0, so it is the default value for any field of this type.
        /// </summary>
        videoDefault = 0,
        showVideoAd = 1,
        showMopub = 2,
        showWalkthroughByPlugin = 3,
        showWalkthroughByUrl = 4
    }
}

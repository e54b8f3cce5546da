/*
 * Declares the escape game's shared enums for engine state: transition targets, gameplay actions
 * and events, level states, location and minigame events, target platforms and transition menu
 * kinds. Each is a plain integer-backed enum with no behaviour of its own.
 */
namespace EscapeEngine
{
    public enum GameTransitionState
    {
        OnLevel = 0,
        MainMenu = 1,
        GameFinish = 2
    }

    /// <summary>
    /// Null is zero, so an uninitialised GameplayActionType field reads as Null.
    /// </summary>
    public enum GameplayActionType
    {
        Null = 0,
        RemoveObject = 1,
        ShowObject = 2,
        StartMinigame = 3,
        ChangeLocation = 4,
        ChangeLevel = 5,
        ShowMessage = 6,
        AddObjectToInventory = 7,
        ActivateObject = 8,
        DeactivateObject = 9,
        ChangePosition = 10,
        ChangeRotation = 11,
        ChangeColor = 12
    }

    /// <summary>
    /// AnyClick has the highest value, 5, after the more specific click kinds.
    /// </summary>
    public enum GameplayEvent
    {
        SimpleClick = 0,
        FirstClick = 1,
        NotFirstClick = 2,
        ClickWithGameplayObject = 3,
        ClickWithInventoryObject = 4,
        AnyClick = 5
    }

    /// <summary>
    /// No member has the value 1, so casting 1 to LevelState yields an unnamed value. Level_Lock is
    /// 0 and is therefore the default.
    /// </summary>
    public enum LevelState
    {
        Level_Lock = 0,
        Level_Close = 2,
        Level_Open = 3,
        Level_Complete = 4,
        Level_Hidden = 5
    }

    public enum LocationEvent
    {
        EnterLocation = 0,
        LeaveLocation = 1
    }

    /// <summary>
    /// RunMiniGame sits beside first-time and not-first-time variants of the same start event.
    /// </summary>
    public enum MinigameEvent
    {
        RunMiniGame = 0,
        RunMiniGameFirstTime = 1,
        RunMiniGameNotFirstTime = 2,
        WinMinigame = 3,
        LeaveMinigame = 4
    }

    public enum Platforms
    {
        iOS = 0,
        Android = 1,
        Amazon = 2
    }

    public enum TransitionMenuType
    {
        transition_Rate = 0,
        transition_Bonus = 1,
        transition_HowToPlay = 2,
        transition_Walkthroughs = 3,
        transition_WatchVideo = 4,
        transition_MoreGamesAndroid = 5,
        transition_SecretRoom = 6
    }
}

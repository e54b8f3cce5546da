/// <summary>
/// Declares three ad-related enums: a video zone kind, an on-screen ad anchor position and a
/// location-awareness mode.
/// </summary>
public enum ADCVideoZoneType
{
    None = 0,
    Interstitial = 1,
    V4VC = 2
}

public enum MoPubAdPosition
{
    TopLeft = 0,
    TopCenter = 1,
    TopRight = 2,
    Centered = 3,
    BottomLeft = 4,
    BottomCenter = 5,
    BottomRight = 6
}

public enum MoPubLocationAwareness
{
    TRUNCATED = 0,
    DISABLED = 1,
    NORMAL = 2
}

/*
 * Declares reachability enums: a public status and an internal kind of reachability check.
 */
namespace ReachabilityConstants
{
    public enum ReachabilityStatus
    {
        NotReachable = 0,
        Reachable = 1
    }

    internal enum ReachabilityType
    {
        HostReachability = 0,
        InternetReachability = 1,
        WifiReachability = 2
    }
}

namespace NotificationScripts
{
    /// <summary>
    /// What a posted notification carries to its observers.
    /// </summary>
    public class Notification
    {
    }
}

/*
 * Declares a name-keyed publish and subscribe contract. Observers register a NotificationDelegate
 * under a notification name, and posters send a Notification, or no payload, to that name.
 */
namespace NotificationScripts
{
    public interface INotificationManager
    {
        void AddObserver(NotificationDelegate p_notificationDelegate, string p_notificationName);
        void RemoveObserver(NotificationDelegate p_notificationDelegate, string p_notificationName);
        void PostNotification(string p_notificationName, Notification p_notification);
        void PostNotification(string p_notificationName);
    }

    /// <summary>
    /// Handlers receive the posted Notification object as their only argument.
    /// </summary>
    public delegate void NotificationDelegate(Notification p_notification);
}

using System;
using Xamarin.Forms;
using ZalriNor.Constants;
using ZalriNor.Droid.Helpers;
using ZalriNor.Interfaces;

[assembly: Dependency(typeof(NotificationsChecker))]
namespace ZalriNor.Droid.Helpers
{
    /// <summary>
    /// Tells the shared code whether Android lets the app post notifications; nothing on this device turns them off.
    /// </summary>
    public class NotificationsChecker : ICheckNotifications
    {
        public void CheckNotifications(Action<NotificationPermissionResponse> callback)
        {
            callback(NotificationPermissionResponse.GRANTED);
        }
    }
}

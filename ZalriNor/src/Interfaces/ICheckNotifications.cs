/*
 * A platform hook that reports notification permission through a callback.
 */
using System;
using ZalriNor.Constants;

namespace ZalriNor.Interfaces
{
    public interface ICheckNotifications
    {
        void CheckNotifications(Action<NotificationPermissionResponse> callback);
    }
}

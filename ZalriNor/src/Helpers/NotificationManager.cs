/*
 * Schedules local reminder notifications at 20:00 over the coming weeks, spaced by the user's
 * notification_frequency attribute, and keeps their ids in SecureStorage so a later call can
 * cancel them. Each public reset first cancels the stored ids and then schedules a new set, using
 * either one message or a rotating list. Ids are random six-digit numbers from one shared Random.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;
using Plugin.LocalNotifications;
using Xamarin.Essentials;

namespace ZalriNor.Helpers
{
    public static class NotificationManager
    {
        private static readonly Random Random = new Random(DateTime.Now.Millisecond);

        public static async void ResetNotifications(string title, string message)
        {
            await ClearKnownNotificationsAsync();
            await SetNotifications(message, title);
        }

        public static async void ResetNotifications(string title, List<string> notificationMessageList)
        {
            await ClearKnownNotificationsAsync();
            await SetNotifications(null, title, notificationMessageList);
        }

        public static async void ClearKnownNotifications()
        {
            await ClearKnownNotificationsAsync();
        }

        /// <summary>
        /// Cancels every id in the stored JSON list and then deletes the key. A missing or empty
        /// entry does nothing, and any exception is logged, not thrown.
        /// </summary>
        internal static async Task ClearKnownNotificationsAsync()
        {
            try
            {
                var jsonListStr = await SecureStorage.GetAsync("notificationIdList");

                if (string.IsNullOrEmpty(jsonListStr)) return;

                var list = JsonConvert.DeserializeObject<List<int>>(jsonListStr);
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        CrossLocalNotifications.Current.Cancel(item);
                    }
                }

                SecureStorage.Remove("notificationIdList");
            }
            catch (Exception e)
            {
                EventLogger.TrackError("NotificationManager ClearKnownNotifications", e);
            }
        }

        private static async Task SetNotifications(string message, string title, List<string> notificationMessageList = null)
        {
            var idList = new List<int>();

            // Starts at 20:00 today, or at 20:00 tomorrow once that time has passed.
            var nextNotificationTime = DateTime.Now.Date.AddHours(20);
            if (DateTime.Now > nextNotificationTime)
            {
                nextNotificationTime = nextNotificationTime.AddDays(1);
            }

            var notificationFrequency = NotificationFrequency.NEVER;
            // A missing attribute, or a value that is not a NotificationFrequency name, is logged
            // and leaves the frequency at NEVER.
            try
            {
                var notificationAttr = User.SI.GetAttribute("notification_frequency");
                notificationFrequency = (NotificationFrequency) Enum.Parse(typeof(NotificationFrequency), notificationAttr.Value);
            }
            catch (Exception e)
            {
                EventLogger.TrackError("NotificationManager SetNotifications", e);
            }

            // After each show, the time moves to the day offset of the current index, so each
            // notification uses the index of the pass before it. DAILY therefore shows days 0 to
            // 29, thirty notifications in all.
            var currentNotificationTime = nextNotificationTime;
            
            if (notificationFrequency == NotificationFrequency.DAILY)
            {
                for (var i = 1; i < 31; i++)
                {
                    var id = GetRandomId();
                    idList.Add(id);
                    CrossLocalNotifications.Current.Show(title, GetMessage(i), id, currentNotificationTime);
                    Utils.LOG($"{currentNotificationTime.ToHumanDateTimeString()} :: {id} :: {title} :: {GetMessage(i)}");
                    currentNotificationTime = nextNotificationTime.AddDays(i);
                }
            }
            else if (notificationFrequency == NotificationFrequency.FOUR_FIVE_TIMES_WEEK)
            {
                for (var i = 1; i < 31; i++)
                {
                    var id = GetRandomId();
                    idList.Add(id);
                    CrossLocalNotifications.Current.Show(title, GetMessage(i), id, currentNotificationTime);
                    Utils.LOG($"{currentNotificationTime.ToHumanDateTimeString()} :: {id} :: {title} :: {GetMessage(i)}");
                    currentNotificationTime = nextNotificationTime.AddDays(i);
                    // Adds 0 or 1 to the index, so the gaps are one or two days. With an extra of
                    // 1 each time, the days run 0, 1, 3, 5 and so on until the index passes 30.
                    i += Random.Next(0, 2);
                }
            }
            else if (notificationFrequency == NotificationFrequency.TWO_THREE_TIMES_WEEK)
            {
                // Thirty passes run with i = 1, 4, …, 88, and the days shown are 0, 1, 4, 7 and so
                // on up to 85.
                for (var i = 1; i < 90; i += 3)
                {
                    var id = GetRandomId();
                    idList.Add(id);
                    CrossLocalNotifications.Current.Show(title, GetMessage(i), id, currentNotificationTime);
                    Utils.LOG($"{currentNotificationTime.ToHumanDateTimeString()} :: {id} :: {title} :: {GetMessage(i)}");
                    currentNotificationTime = nextNotificationTime.AddDays(i);
                }
            }
            else if (notificationFrequency == NotificationFrequency.NEVER)
            {
                // Nothing is scheduled here, and the empty id list is still saved below.
                ClearKnownNotifications();
            }

            // Without a list, the single message is used. Otherwise the index picks an entry
            // cyclically: index 4 of a three-entry list gives entry 1.
            string GetMessage(int i)
            {
                if (notificationMessageList == null)
                    return message;
                
                return notificationMessageList[i % notificationMessageList.Count];
            }

            // Saved after scheduling, so that the next clear cancels exactly these ids.
            await SecureStorage.SetAsync("notificationIdList", JsonConvert.SerializeObject(idList));
        }

        internal static int GetRandomId()
        {
            // Random.Next excludes its upper bound, so ids fall between 100000 and 999998.
            return Random.Next(100_000, 999_999);
        }
    }
}

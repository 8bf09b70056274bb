// Stand-in for Plugin.LocalNotifications: scheduled notifications kept in a file; the host takes and shows those due.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Plugin.LocalNotifications.Abstractions;

namespace Plugin.LocalNotifications.Abstractions
{
    public interface ILocalNotifications
    {
        void Show(string title, string body, int id, DateTime notifyTime);
        void Cancel(int id);
    }
}

namespace Plugin.LocalNotifications
{
    public static class CrossLocalNotifications
    {
        public static ILocalNotifications Current { get; } = new LocalNotificationsImplementation();
    }

    public class LocalNotification
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public DateTime NotifyTime { get; set; }
    }

    public class LocalNotificationsImplementation : ILocalNotifications
    {
        static readonly object Lock = new object();

        /// <summary>
        /// The icon id is stored but never read here, whereas the plugin's Android implementation
        /// uses it as the notification's small icon.
        /// </summary>
        public static int NotificationIconId { get; set; }

        static string FilePath => Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "notifications.json");

        public void Show(string title, string body, int id, DateTime notifyTime)
        {
            lock (Lock)
            {
                var list = Read().Where(n => n.Id != id).ToList();
                list.Add(new LocalNotification { Id = id, Title = title, Body = body, NotifyTime = notifyTime });
                Write(list);
            }
        }

        public void Cancel(int id)
        {
            lock (Lock)
                Write(Read().Where(n => n.Id != id).ToList());
        }

        // For the host: removes and returns the notifications due at the given time.
        public static List<LocalNotification> TakeDue(DateTime now)
        {
            lock (Lock)
            {
                var list = Read();
                Write(list.Where(n => n.NotifyTime > now).ToList());
                return list.Where(n => n.NotifyTime <= now).OrderBy(n => n.NotifyTime).ToList();
            }
        }

        static List<LocalNotification> Read() =>
            File.Exists(FilePath) ? JsonConvert.DeserializeObject<List<LocalNotification>>(File.ReadAllText(FilePath)) : new List<LocalNotification>();

        static void Write(List<LocalNotification> list) => File.WriteAllText(FilePath, JsonConvert.SerializeObject(list));
    }
}

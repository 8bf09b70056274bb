/*
 * Schedules and cancels the post-disposition survey reminder and the sign-out reminder as local
 * notifications. SetPostDispoNotification reads a count and a scheduled time from secure storage.
 * It schedules the survey reminder at most twice, never while an earlier one is still pending, and
 * only once the platform notification check reports that notifications are not disabled. When it
 * schedules, it also sets the sign-out reminder. ClearPostDispoNotification cancels the survey
 * reminder and removes both stored values so scheduling can start over.
 */
using System;
using ZalriNor.Interfaces;
using NAVIGATER.Resources;
using Plugin.LocalNotifications;
using Xamarin.Essentials;
using Xamarin.Forms;
using static NAVIGATER.NavigaterConstants;

namespace NAVIGATER
{
	public static class NavigaterNotifications
    {
        public static void ClearPostDispoNotification()
		{
			CrossLocalNotifications.Current.Cancel(Notification.PostDispositionSurveyNotificationId);
			SecureStorage.Remove(ApplicationProperty.ScheduledNotificationCount);
			SecureStorage.Remove(ApplicationProperty.ScheduledNotificationDateTime);
		}

		public static async void SetPostDispoNotification(DateTime dischargeMessageDateTime)
		{
			DateTime? scheduledNotificationDateTime = null;

			int scheduledNotificationCount = 0;
			var scheduledNotificationCountString = await SecureStorage.GetAsync(ApplicationProperty.ScheduledNotificationCount);
			if (scheduledNotificationCountString != null)
			{
				scheduledNotificationCount = int.Parse(scheduledNotificationCountString);
			}

			// After two schedulings no more are made until ClearPostDispoNotification removes the
			// stored count.
			if (scheduledNotificationCount >= 2)
			{
				return;
			}

			var scheduledNotificationDateTimeString = await SecureStorage.GetAsync(ApplicationProperty.ScheduledNotificationDateTime);
			if (scheduledNotificationDateTimeString != null)
			{
				scheduledNotificationDateTime = DateTime.Parse(scheduledNotificationDateTimeString);
			}

			// A stored time still in the future means a reminder is pending, so it is left as is.
			if (scheduledNotificationDateTime != null && scheduledNotificationDateTime >= DateTime.Now)
			{
				return;
			}

			DependencyService.Get<ICheckNotifications>().CheckNotifications((response) =>
			{
				Device.BeginInvokeOnMainThread(async () =>
				{
					if(response == ZalriNor.Constants.NotificationPermissionResponse.Disabled)
					{
						await Application.Current.MainPage.DisplayAlert(null, "You need to enable notifications first", "OK");
					} else
					{
						// Cancels any pending survey reminder before showing the new one under the
						// same id.
						CrossLocalNotifications.Current.Cancel(Notification.PostDispositionSurveyNotificationId);

						string title = DisplayMessages.PostDispositionNotification_Title;
						string message = DisplayMessages.PostDispositionNotification_Message;

						// The new reminder is due 20 minutes from now, and the saved count becomes
						// the earlier count plus one.
						var notificationDateTime = DateTime.Now.AddMinutes(20);
						CrossLocalNotifications.Current.Show(title, message, Notification.PostDispositionSurveyNotificationId, notificationDateTime);
						await SecureStorage.SetAsync(ApplicationProperty.ScheduledNotificationDateTime, notificationDateTime.ToString());
						await SecureStorage.SetAsync(ApplicationProperty.ScheduledNotificationCount, (scheduledNotificationCount + 1).ToString());

						SetSignOutReminderNotification(dischargeMessageDateTime);
					}
				});
			});
		}

		public static void ClearSignOutReminderNotification()
		{
			CrossLocalNotifications.Current.Cancel(Notification.SignOutReminderNotificationId);
		}

		private static void SetSignOutReminderNotification(DateTime dateTime)
		{
			string title = DisplayMessages.SignOutReminderNotification_Title;
			string message = DisplayMessages.SignOutReminderNotification_Message;

			// Due ten minutes before 24 hours after the given time, e.g. 09:00 gives 08:50 the
			// next day.
			var notificationDateTime = dateTime.AddHours(24).AddMinutes(-10);
			CrossLocalNotifications.Current.Show(title, message, Notification.SignOutReminderNotificationId, notificationDateTime);

		}
	}
}

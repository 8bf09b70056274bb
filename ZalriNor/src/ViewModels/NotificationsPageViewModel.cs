/*
 * Lets the user pick how often to receive notifications on a four-step slider and saves that
 * choice when they finish. The constructor reads the stored "notification_frequency" attribute,
 * parses it into the enum and converts it to a slider position. Setting SliderValue updates both
 * the label text and the private frequency. FinishButtonCommand writes the frequency back. For any
 * choice other than NEVER, it first checks notification permission and resets the scheduled
 * notifications before running Callback. SkipButtonCommand asks for confirmation before running
 * SkipButtonCallback.
 */
using System;
using System.Collections.Generic;
using static ZalriNor.Data.Utils;
using ZalriNor.Constants;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models.Realm;
using ZalriNor.Views.Core.Components;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace ZalriNor.ViewModels
{
	public class NotificationsPageViewModel : BasePelvomexViewModel
	{
		public string FinishButtonText { get; set; } = "Next";
		public System.Action Callback;
		
		public string NotificationsPageMainText { get; set; }
		public string NotificationsPageSubText { get; set; }

		public string NotificationMessageTitle { get; set; }
		public List<string> NotificationMessageList = new List<string>();

		public bool IsSkipButtonVisible
		{
			// The skip button shows only when a skip callback has been assigned.
			get { return SkipButtonCallback != null; }
		}
		
		public System.Action SkipButtonCallback { get; set; }

		public Command SkipButtonCommand
		{
			get
			{
				return new Command(() =>
				{
					PelvomexDisplayAlert alert = new PelvomexDisplayAlert(
						"Skip On-Boarding?",
						"Skipping on-boarding will cause some functionality in the application to be lost. You can update these anytime in \"Settings\".\n\nAre you sure you would like to skip?",
						"Cancel", "Yes", false,
						ok =>
						{
							// The skip callback runs only when the alert reports confirmation, so
							// cancelling leaves the page as it is.
							if (ok)
							{
								SkipButtonCallback.Invoke();
							}
						});

					PopupNavigation.Instance.PushAsync(alert, true);
				});
			}
		}

		private NotificationFrequency _notificationFrequency = NotificationFrequency.NEVER;
		
		public NotificationsPageViewModel()
		{
            try
            {
                UserAttribute _UserAttribute = User.SI.GetAttribute("notification_frequency");
                if (_UserAttribute != null && !string.IsNullOrEmpty(_UserAttribute.Value))
                {
                    // Enum.Parse throws if the stored text is not an enum member name. The catch
                    // logs the error and keeps the NEVER default.
                    _notificationFrequency = (NotificationFrequency)Enum.Parse(typeof(NotificationFrequency), _UserAttribute.Value);
                }
            }
            catch (Exception ex)
            {
                EventLogger.TrackError(this.GetType().Name, ex);
            }

            // This maps NEVER to 0, TWO_THREE_TIMES_WEEK to 1, FOUR_FIVE_TIMES_WEEK to 2 and
            // anything else to 3. Assigning SliderValue also sets the label and sets the same
            // frequency again.
            if (_notificationFrequency == NotificationFrequency.NEVER)
				SliderValue = 0;
			else if (_notificationFrequency == NotificationFrequency.FOUR_FIVE_TIMES_WEEK)
				SliderValue = 2;
			else if (_notificationFrequency == NotificationFrequency.TWO_THREE_TIMES_WEEK)
				SliderValue = 1;
			else
				SliderValue = 3;
		}

		public Command FinishButtonCommand
		{
			get
			{
				return new Command(() =>
				{
					if (User.SI != null)
					{
						// The value is saved as the enum name, which is the form the constructor's
						// Enum.Parse reads back.
						App.RealmWrite(() => { User.SI.SA("notification_frequency", _notificationFrequency.ToString()); });

						if (_notificationFrequency != NotificationFrequency.NEVER)
						{
							DependencyService.Get<ICheckNotifications>().CheckNotifications(response =>
							{
								// The permission response may arrive off the UI thread, so the
								// alert and navigation are moved onto the main thread.
								Device.BeginInvokeOnMainThread(() =>
								{
									if (response == NotificationPermissionResponse.DENIED)
									{
										// When permission is denied, Callback is not run and the
										// user stays on this page.
										Application.Current.MainPage.DisplayAlert(null, "You need to enable notifications first", "OK");
									}
									else
									{
										NotificationManager.ResetNotifications(NotificationMessageTitle, NotificationMessageList);
										Callback.Invoke();
									}
								});
							});
						}
						else
						{
							Callback.Invoke();
						}
					}
					else
					{
						// With no current user nothing is saved, but the flow still moves on.
						// Callback must be assigned before this command runs.
						Callback.Invoke();
					}
				});
			}
		}

		private string _sliderText;
		public string SliderText
		{
			get => _sliderText;

			set
			{
				_sliderText = value;
                OnPropertyChanged("SliderText");
			}
		}

		private double _sliderValue;
		public double SliderValue
		{
			get => _sliderValue;

			set
			{
				_sliderValue = value;

				// Values are compared exactly, so a value that is not a whole number, such as 1.5,
				// falls through to Everyday.
				if (_sliderValue == 0)
				{
					SliderText = "I don’t want notifications";
                    _notificationFrequency = NotificationFrequency.NEVER;
				}
				else if (_sliderValue == 1)
				{
					SliderText = "2-3 times a week";
                    _notificationFrequency = NotificationFrequency.TWO_THREE_TIMES_WEEK;
				}
				else if (_sliderValue == 2)
				{
					SliderText = "4-5 times a week";
                    _notificationFrequency = NotificationFrequency.FOUR_FIVE_TIMES_WEEK;
				}
				else
				{
					SliderText = "Everyday";
					_notificationFrequency = NotificationFrequency.EVERYDAY;
				}
			}
		}
	}
}

/*
 * Shows a page of care updates, one view per item with thin connector lines between them. The
 * constructor gives the view model a completion callback that runs on the main thread, builds the
 * XAML, starts a load, and subscribes to an app-wide message that reloads again. Reload shows the
 * activity indicator, awaits the view model and turns failures into alerts. The callback rebuilds
 * the stack of item views, unless the number of counted item views already equals the store's item
 * count.
 */
using System;
using System.Linq;
using ZalriNor;
using ZalriNor.Constants;
using NAVIGATER.Resources;
using ZalriNor.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using NAVIGATER.Exceptions;
using NAVIGATER.Models;
using Pelvomex.Shared.Models.CareUpdate;
using Pelvomex.Shared.Enums;
using NAVIGATER.ViewModels;
using ZalriNor.Exceptions;
using Xamarin.Essentials;

namespace NAVIGATER.Views
{
    public partial class CareUpdatesMainPage : ContentPage
    {
        /// <summary>
        /// Null when BindingContext is not a CareUpdatesPageViewModel.
        /// </summary>
        private CareUpdatesPageViewModel ViewModel => BindingContext as CareUpdatesPageViewModel;

        public CareUpdatesMainPage()
        {
            // The callback changes stackLayout children, so it is sent to the main thread.
            BindingContext = new CareUpdatesPageViewModel(() =>
            {
                Device.BeginInvokeOnMainThread(
                    CareUpdatesReloadedCallback);
            });

            InitializeComponent();

            // Reload is async void and is not awaited, so the constructor goes on once the first
            // await is reached.
            Reload();

            // A null source accepts this message from any sender; each message starts another
            // Reload.
            MessagingCenter.Subscribe<Xamarin.Forms.Application>(Xamarin.Forms.Application.Current, "NAVIGATER_PULL_CARE_UPDATES", _ => { Reload(); }, null);

            EventLogger.LogEvent(GetType().Name);
        }
        /// <summary>
        /// All errors are caught here, since callers of an async void method cannot observe them.
        /// </summary>
        private async void Reload()
        {
            EventLogger.LogEvent($"{GetType().Name}.{nameof(Reload)}");

            try
            {
                activityIndicator.IsVisible = true;
                await ViewModel.Reload();
            }
            catch (InvalidPelvomexTokenException e)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(Reload)}", e);
                // DisplayAlert's task is not awaited, so the finally block runs without waiting
                // for the alert to close.
                DisplayAlert(null, DisplayMessages.InvalidPatientImpersonationTokenError, SharedMessages.OK);
            }
            catch (CareUpdateLoadException e)
            {
                // Maps the server error to text; for example VisitCannotBeFound gets its own
                // message, and any unlisted value gets the unspecified one.
                var message = e.Error switch
                {
                    GetCareUpdateErrors.VisitCannotBeFound => DisplayMessages.GetCareUpdateErrors_VisitCannotBeFound,
                    GetCareUpdateErrors.InvalidPatientImpersonationTicket => DisplayMessages.GetCareUpdateErrors_InvalidPatientImpersonationTicket,
                    _ => DisplayMessages.GetCareUpdateErrors_Unspecified,
                };

                EventLogger.TrackError($"{GetType().Name}.{nameof(Reload)}", e);
                DisplayAlert(null, message, SharedMessages.OK);
            }
            catch (Exception e)
            {
                EventLogger.TrackError($"{GetType().Name}.{nameof(Reload)}", e);
                DisplayAlert(null, DisplayMessages.CannotLoadCareUpdates, SharedMessages.OK);
            }
            finally
            {
                // Runs on success and on every caught failure, so the indicator never stays
                // visible.
                activityIndicator.IsVisible = false;
            }
        }

        private void CareUpdatesReloadedCallback()
        {
            // A missing view model, store or item list empties the page.
            if (ViewModel?.Store?.CareUpdateItems == null)
            {
                stackLayout.Children.Clear();
                return;
            }

            // With three items and a stack holding three item views plus two lines, the count is
            // 3, so nothing is rebuilt. Only counts are compared, so changed items with the same
            // count keep the old views.
            if (GetCount() == ViewModel.Store.CareUpdateItems.Count)
            {
                return;
            }

            stackLayout.Children.Clear();

            for (var i = 0; i < ViewModel.Store.CareUpdateItems.Count; i++)
            {
                var item = ViewModel.Store.CareUpdateItems[i];
                stackLayout.Children.Add(GetFrame(item));
                // Adds a line after each item but the last, and never after a sign-out reminder:
                // [A, reminder, B] gives A, line, reminder, B.
                if (!(item is SignOutReminderItem) && i < ViewModel.Store.CareUpdateItems.Count - 1)
                    stackLayout.Children.Add(GetLine());
            }
        }

        private void Refresh_Clicked(object sender, EventArgs args)
        {
            EventLogger.LogEvent($"{GetType().Name} {nameof(Refresh_Clicked)}");
            Reload();
        }

        /// <summary>
        /// Uses exact type matches on four view types, so lines, best-practice views and subclasses
        /// are not counted.
        /// </summary>
        private int GetCount() => stackLayout
                                    .Children
                                    .Count(child => child.GetType() == typeof(SurveyListItemView)
                                        || child.GetType() == typeof(PostDispoSurveyListItemView)
                                        || child.GetType() == typeof(SignOutReminderListItemView)
                                        || child.GetType() == typeof(CareUpdateListItemView));

        private View GetFrame(CareUpdateItem item)
        {
            // An exact type check, so a subclass of SurveyCareUpdateItem goes on to the checks
            // below.
            if (item.GetType() == typeof(SurveyCareUpdateItem))
            {
                return new SurveyListItemView(item as SurveyCareUpdateItem);
            }
            else if (item is PostDispoSurveyCareUpdateItem postDispoItem)
            {
                return new PostDispoSurveyListItemView(postDispoItem);
            }
            else if (item is SignOutReminderItem cardItem)
            {
                return new SignOutReminderListItemView(cardItem);
            }
            else if (item.Category == CareUpdateCategories.BestPractice)
            {
                return new BestPracticeListItemView(item);
            }
            else
            {
                return new CareUpdateListItemView(item);
            }
        }

        /// <summary>
        /// The -12 vertical margin pulls the 24-high, 1-wide centred line into its neighbours so it
        /// bridges the gap between them.
        /// </summary>
        private View GetLine() =>
            new ContentView
            {
                Margin = new Thickness(0, -12),
                HeightRequest = 24,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = 1,
                BackgroundColor = ZalriNor.Constants.UI.MediumDarkTextColor.MultiplyAlpha(0.5)
            };
    }
}

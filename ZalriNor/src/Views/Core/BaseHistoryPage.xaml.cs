/*
 * Shows one kind of assessment, named by AssessmentName, taken from the user's stored assessments
 * dated within the last 180 days, and lets each row be deleted. A subclass must call InitBasePage
 * to fill the list and hook up row selection. OnDelete asks for confirmation, deletes through
 * ServiceBridge, then reloads the list with a fresh cutoff.
 */
using System;
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers;
using ZalriNor.Services.Pelvomex;
using Xamarin.Forms;

namespace ZalriNor.Views.Core
{
	public partial class BaseHistoryPage : ContentPage
	{
	    /// <summary>
	    /// Set by InitBasePage; null until then, and then ToViewModelList passes null to every row.
	    /// </summary>
	    private AbstractPelvomexQuestionHandler _handler;
	    private AssessmentName _assessmentName;
		
		public BaseHistoryPage()
		{
			InitializeComponent();
		}

        protected void InitBasePage(AbstractPelvomexQuestionHandler handler, AssessmentName assessmentName)
        {
            _handler = handler;
            _assessmentName = assessmentName;

            // 180 days stands in for six months, counted back from now.
            var sixMonthsAgo = DateTimeOffset.Now.AddDays(-180d);

            LimitWarning.IsVisible = false;

            AssessmentHistoryList.ItemsSource = (ToViewModelList(User.SI.GetAllSafeAssessmentsDescending(assessmentName, sixMonthsAgo)));
            AssessmentHistoryList.ItemSelected += ItemSelected;
            EventLogger.LogEvent(assessmentName + " History Page");
        }

        private void ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                // Clearing the selection raises ItemSelected again with a null item, which the
                // check ignores, so rows never stay highlighted.
                AssessmentHistoryList.SelectedItem = null;
            }
        }

        public async void OnDelete(object sender, System.EventArgs e)
        {
            if (await DisplayAlert(null, "Delete this assessment?", "Yes", "Cancel"))
            {
                EventLogger.LogEvent(_assessmentName + " History Delete Yes");
                // The menu item's CommandParameter must be an AssessmentHistoryViewModel, or this
                // cast throws.
                ServiceBridge.DeleteAssessment(((AssessmentHistoryViewModel)((MenuItem)sender).CommandParameter).Assessment);
                // A new ItemsSource rebuilds the list so the deleted row disappears; the cutoff is
                // recomputed from the current time.
                AssessmentHistoryList.ItemsSource = (ToViewModelList(User.SI.GetAllSafeAssessmentsDescending(_assessmentName, DateTimeOffset.Now.AddDays(-180d))));
            }
            else
            {
                EventLogger.LogEvent(_assessmentName + " History Delete Cancel");
            }
        }

        private List<AssessmentHistoryViewModel> ToViewModelList(List<Assessment> assessmentList)
        {
            var viewModels = new List<AssessmentHistoryViewModel>();
            foreach (var assessment in assessmentList)
            {
                viewModels.Add(new AssessmentHistoryViewModel(assessment, _handler));
            }

            return viewModels;
        }
    }
}

/*
 * Shows one button per chief complaint from the feed and, on Next, writes the chosen complaints
 * into the form and hands back the assessments linked to them. Init builds a button group capped
 * at MaxSelection, sends its messages to an alert, and adds each button to filterLayout.
 * NextButton_Clicked records each selected id with value "1" inside a Realm write, marks the form
 * done, adds it to the survey, then gathers and de-duplicates the linked assessment names before
 * calling back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Other;
using ZalriNor.Surveys;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Models.Realm;
using System.Dynamic;
using ZalriNor.Data;
using Pelvomex.Shared.Constants;

namespace ZalriNor.Views.Questions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChiefComplaintsSelectionPage
	{
		ChiefComplaintButtonGroup ChiefComplaintButtonGroup;
		readonly ChiefComplaintsSelectionPageLoad Load;

		public ChiefComplaintsSelectionPage(ChiefComplaintsSelectionPageLoad load)
		{
			InitializeComponent();
			Load = load;
			Init();
		}
		
		void Init()
		{


			ChiefComplaintButtonGroup = new ChiefComplaintButtonGroup(new ChiefComplaintButtonGroupLoad()
			{
				Buttons = Load.Feed.ChiefComplaintsList.Select(cct => new ChiefComplaintButton(cct)).ToList(),
				MaxSelection = Load.MaxSelection,
				MessageCallback = (message) => DisplayAlert(null, message, "OK")
			});

			ChiefComplaintButtonGroup.Buttons.ForEach(fb => filterLayout.Children.Add(fb));
		}

		void NextButton_Clicked(object sender, EventArgs e) 
		{

			App.RealmWrite(() =>
			{
				// Clearing first makes a repeated tap on Next replace the earlier picks instead of
				// adding to them.
				Load.Form.Assessment.Measurements.Clear();
				ChiefComplaintButtonGroup.Selected.ForEach(ccItem =>
				{
					Load.Form.Assessment.UM(ccItem.Id, "1");
				});
				Load.Form.Assessment.UserIsDone();
			});

			Load.Survey.AddForm(Load.Form, false);

			List<AssessmentName> allAssessments = new List<AssessmentName>();
			foreach (var sel in ChiefComplaintButtonGroup.Selected)
				allAssessments.AddRange(Load.Feed.ChiefComplaintsList.First(cct => cct.Id.Equals(sel.Id)).AssessmentNames);

			// Distinct drops repeats, e.g. two complaints that both list X and Y yield X, Y once
			// each.
			Load.Callback(Load.Survey, allAssessments.Distinct().ToList());
		}
	}
}

/*
 * Fetches a review-of-systems template for a survey, walks through its sentences one page at a
 * time, uploads the answered template and stores it on the form. The start page chooses a template
 * id and requests the template. On success it hands the parsed template to AthenaRosFlowProcessor,
 * whose pages report each finished sentence back to GoToNext. When no sentences remain, the
 * processor posts the template and calls EndOfRos, which saves it and returns the survey through
 * the page's callback.
 */
using static ZalriNor.Data.Utils;
using ZalriNor.Views.Core.Components;
using ZalriNor.Services.Athena;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using System;
using System.Collections.Generic;
using ZalriNor.Models.Realm;
using Xamarin.Forms;


namespace ZalriNor.Views.Athena.ReviewOfSystems
{
	public partial class AthenaReviewOfSystemsStartPage : ContentPage
	{
		private readonly PelvomexSurvey _survey;
		private readonly PelvomexForm _form;
		private readonly Action<PelvomexSurvey> _callback;
		private readonly string _reviewOfSystemsTemplateId;

		public AthenaReviewOfSystemsStartPage (
			PelvomexSurvey survey,
			PelvomexForm form,
			Action<PelvomexSurvey> callback)
		{
			InitializeComponent ();

			_survey = survey;
			_form = form;
			_callback = callback;

			PullReviewOfSystems();
		}
		
		public AthenaReviewOfSystemsStartPage(
			string reviewOfSystemsTemplateId,
			PelvomexSurvey survey,
			PelvomexForm form,
			Action<PelvomexSurvey> callback) {
			InitializeComponent();

			_survey = survey;
			_form = form;
			_callback = callback;
			_reviewOfSystemsTemplateId = reviewOfSystemsTemplateId;

			PullReviewOfSystems();
		}

		private void PullReviewOfSystems() {
			ActivitySpinner.Show("Pulling review of systems template");
			ToolbarItems.Clear();

			// An explicit id always wins. Otherwise practice 14262 gets one default and every
			// other practice gets the other. The chosen value then goes to User.SI.AtVa as the
			// fallback for the athena_ros_templateid key, and its result is the id requested.
			var templateId = "";

			if (!string.IsNullOrEmpty(_reviewOfSystemsTemplateId)) {
				templateId = _reviewOfSystemsTemplateId;
			}
			else if (_survey.AthenaApiData.PracticeId == 14262) {
				templateId = "461";
			}
			else {
				templateId = "1064";
			}

			templateId = User.SI.AtVa("athena_ros_templateid", templateId);

			AthenaServices.GetReviewOfSystemsTemplate(templateId, _survey.AthenaApiData, (getReviewOfSystemsResponse) => {
				// The response arrives in a service callback, so hiding the spinner, navigating
				// and showing alerts are moved onto the main thread.
				Device.BeginInvokeOnMainThread(() => {
					ActivitySpinner.Hide();
					if (getReviewOfSystemsResponse.Code == 200) {
						var newTemplate = AthenaReviewOfSystemsTemplate.FromJson(getReviewOfSystemsResponse.ResponseString);
						new AthenaRosFlowProcessor(Navigation, newTemplate, _survey, EndOfRos).Start();
					}
					else {
						// Only a 200 response is parsed. For any other code, Skip returns the
						// survey without review answers, and dismissing the alert leaves the user
						// on this page.
						PelvomexDisplayAlert.Show("Warning!", $"There was a problem.\nerror code: {getReviewOfSystemsResponse.Code}", null, "Skip", true, ok => {
							if (ok) {
								_callback(_survey);
							}
						});
						EventLogger.LogError(GetType().Name + " AthenaServices.GetReviewOfSystemsTemplate", getReviewOfSystemsResponse);
					}
				});
			});
		}

		private void EndOfRos(AthenaReviewOfSystemsTemplate template) {
			App.RealmWrite(() => {
				// The serialized template, with whatever the pages changed in it, is stored under
				// ATHENAROS inside a Realm write block before the form is added to the survey.
				_form.Assessment.UM("ATHENAROS", template.ToJson());
			});

			_survey.AddForm(_form, false);

			_callback(_survey);
		}
	}

	public class AthenaRosFlowProcessor {
		private readonly INavigation _navigation;
		private readonly AthenaReviewOfSystemsTemplate _template;
		private readonly Action<AthenaReviewOfSystemsTemplate> _exitCallback;
		private readonly PelvomexSurvey _survey;

		public AthenaRosFlowProcessor(INavigation navigation, AthenaReviewOfSystemsTemplate template, PelvomexSurvey survey, Action<AthenaReviewOfSystemsTemplate> exitCallback) {
			_navigation = navigation;
			_template = template;
			_exitCallback = exitCallback;
			_survey = survey;
		}

		public void Start() {
			GoToNext(null);
		}

		private void GoToNext(AthenaReviewofSystemSentence sentence) {
			var sentences = new List<AthenaReviewofSystemSentence>();
			foreach (AthenaReviewofSystemParagraph paragraph in _template.Paragraphs) {
				sentences.AddRange(paragraph.Sentences);
			}
			// Sentences are re-flattened on every call, so the next index comes from position.
			// With paragraphs of 3 and 2 sentences, returning from the fifth gives 4 + 1 = 5,
			// which equals the count and triggers the upload. A null sentence, or one not in the
			// list (IndexOf gives -1), starts at 0. A template with no sentences uploads at once.
			var currentIndex = sentence == null ? 0 : sentences.IndexOf(sentence) + 1;
			if (currentIndex == sentences.Count) {
				PelvomexActivitySpinnerPopUp.Show("Please wait while we upload review of systems...");
				// The template id comes from the first Templatedata entry, so that list must not
				// be empty.
				AthenaServices.PostReviewOfSystems(_template, _template.Templatedata[0].Templateid, _survey.AthenaApiData, (r) => {
					Device.BeginInvokeOnMainThread(() => {
						PelvomexActivitySpinnerPopUp.Hide();
						Data.Utils.LOG($"{GetType().Name} {nameof(AthenaServices)}.{nameof(AthenaServices.PostReviewOfSystems)} {r.Code}");
						switch (r.Code) {
							// Every response code, failures included, ends the flow the same way,
							// by passing the template to the exit callback.
							default:
								_exitCallback(_template);
								break;
						}
					});
				});
			}
			else {
				_navigation.PushAsync(new AthenaReviewOfSystemsPage(sentences[currentIndex], GoToNext));
			}
		}
	}
}

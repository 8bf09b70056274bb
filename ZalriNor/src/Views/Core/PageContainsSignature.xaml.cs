/*
 * Base page for form screens that collect signatures and write the user's choices into
 * Form.Assessment as named measurements, each name starting with PREFIX. A subclass sets Survey,
 * Form and GoToNext, builds its layout from the helpers here, and implements SaveButtonClicked.
 * That method typically checks inputs with CheckEntry and IsReadAndSigned, saves pads, and calls
 * Done. IsReadAndSigned opens a signature popup for the first missing signature, and the popup's
 * callback calls SaveButtonClicked again, so signatures are gathered one at a time until every one
 * is stored. Done and the Save & Exit toolbar item both mark the assessment done, run SetSubs and
 * add the form to the survey.
 */
using Pelvomex.Shared.Constants;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Helpers;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json.Linq;
using Realms;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Command = Xamarin.Forms.Command;
using VisualElement = Xamarin.Forms.VisualElement;

namespace ZalriNor.Views.Core
{
	public partial class SignatureDefinition
	{
		/// <summary>
		/// Label shown with the pad; Init leaves it empty for languages other than English and
		/// Spanish.
		/// </summary>
		public string Text;
		/// <summary>
		/// Inserted between the page PREFIX and "SIGNATURE" to build this signature's measurement
		/// name, so each pad on a page needs a distinct value.
		/// </summary>
		public string PREFIX;
		public bool Optional = false;

	}

	public abstract partial class PageContainsSignature : ContentPage
	{
		/// <summary>
		/// When true, GetSignaturesSubs returns an empty object without reading any signature.
		/// </summary>
		public bool ShouldSkipVerifyInputs;
		ToolbarItem _saveAndExitButton;
		PageContainsSignatureLoad _load;

		/// <summary>
		/// Must be set by the subclass before InsertSignaturePadsIntoThisStackLayout,
		/// PullUpSignaturePanel, CheckEntry or Done run, since they read Survey.Language or call
		/// into Survey.
		/// </summary>
		protected PelvomexSurvey Survey;
		protected PelvomexForm Form;
		protected Action<PelvomexSurvey> GoToNext;
		protected bool CanCreateDuplicate;
		/// <summary>
		/// Prepended to every measurement name this page writes, e.g. PREFIX "X_" gives
		/// "X_DECLINED" and "X_PAYMENT".
		/// </summary>
		protected string PREFIX = "";
		protected int SignatureHeight = 150;

		/// <summary>
		/// Default of one pad whose measurement name is PREFIX + "SIGNATURE"; pad insertion,
		/// IsReadAndSigned and GetSignaturesSubs all iterate this list.
		/// </summary>
		protected List<SignatureDefinition> Signatures = new List<SignatureDefinition>(){new SignatureDefinition
		{
			Text = SharedMessages.PleaseSign,
			PREFIX = ""
		}};

		/// <summary>
		/// Filled by InsertSignaturePadsIntoThisStackLayout and read by
		/// SaveSignaturesIntoAssessment; calling the insert method twice adds each pad to this list
		/// a second time.
		/// </summary>
		readonly List<SignaturePad> _signaturePadReferences = new List<SignaturePad>();
		private bool _disableNextButton;

		/// <summary>
		/// Called by the debug [NEXT] item and again after each popup signature is stored, so it
		/// must tolerate being run repeatedly.
		/// </summary>
		protected abstract void SaveButtonClicked();

		[Obsolete]
		protected virtual void SetSubs()
		{

		}

		public void Init(PageContainsSignatureLoad load)
		{
			_load = load;

			// Only a missing list is replaced; a list supplied by the caller, even an empty one,
			// is kept as is.
			if (_load.Signatures == null)
			{
				// Default to a legacy pad, except use the language variant of "Signature"
				string desiredText = "";
				switch (_load.Survey.Language)
				{
					case LANG.EN:
						desiredText = "Signature";
						break;
					case LANG.ES:
						desiredText = "Firma";
						break;
				}
				
				_load.Signatures = new List<SignatureDefinition>()
				{
					new SignatureDefinition
					{
						Text = desiredText,
						PREFIX = ""
					}
				};

				
			}
		}

		public PageContainsSignature()
		{
			// Set before InitializeComponent so the XAML bindings resolve against this page.
			BindingContext = this;

			InitializeComponent();

			// Debug builds get a toolbar item that calls SaveButtonClicked directly.
			if (Utils.DEBUG)
				ToolbarItems.Add(new ToolbarItem { Text = "[NEXT]", Command = new Command(SaveButtonClicked) });
			EventLogger.LogEvent(GetType().Name);
		}

		/// <summary>
		/// Debounce for the next button: the first call returns true and blocks later calls until
		/// Utils.DelayAction runs the reset with the 5000 argument; calls in between return false.
		/// </summary>
		protected bool CanClickNextButton()
		{
			if (_disableNextButton)
				return false;
			
			_disableNextButton = true;

			Utils.DelayAction(() =>
			{
				_disableNextButton = false;
			}, 5000);

			return true;
		}

		protected void InsertSignaturePadsIntoThisStackLayout(StackLayout stackLayout)
		{
			foreach (var sigDef in Signatures)
			{
				// Every pad gets the page PREFIX and SignatureHeight plus its own definition.
				var signaturePad = new SignaturePad(Survey.Language, PREFIX, SignatureHeight, sigDef);
				_signaturePadReferences.Add(signaturePad);
				stackLayout.Children.Add(signaturePad);
			}
		}

		/// <summary>
		/// Saves pads in order and stops at the first one whose Save returns null; measurements
		/// from earlier pads are already written and stay written. The scroll to the failing pad is
		/// not awaited.
		/// </summary>
		protected async Task<bool> SaveSignaturesIntoAssessment(ScrollView scrollView = null)
		{
			foreach (var sp in _signaturePadReferences)
			{
				var m = await sp.Save();
				if (m == null)
				{
					UnfocusEntries();
					scrollView?.ScrollToAsync(sp, ScrollToPosition.MakeVisible, true);
					return false;
				}

				Utils.App.RealmWrite(() => Form.Assessment.UM(m));
			}

			return true;
		}

		protected virtual void UnfocusEntries()
		{
		}

		protected bool IsDeclined()
		{
			// Missing measurement yields the default -1, so only a stored value of 1 counts as
			// declined.
			return Form.Assessment.MeVaInt(PREFIX + "DECLINED", -1) == 1;
		}

		/// <summary>
		/// Single-choice selection: clearing every item and removing the stored measurement first
		/// leaves only the tapped index highlighted and stored, e.g. tapping the third item stores
		/// "2".
		/// </summary>
		protected void PaymentTapped(List<Frame> paymentItems, int index)
		{
			ClearCheckedPayments(paymentItems);

			var label = (Label)paymentItems[index].Content;
			label.TextColor = Color.White;
			paymentItems[index].BackgroundColor = UI.PelvomexBlue;
			Utils.App.RealmWrite(() => Form.Assessment.UM(PREFIX + "PAYMENT", index.ToString()));
		}

		/// <summary>
		/// Same single-choice pattern as PaymentTapped, marked with a check character in the label
		/// rather than with colors.
		/// </summary>
		protected void TreatmentTapped(List<Frame> treatmentItems, int index)
		{
			ClearCheckedTreatments(treatmentItems);

			var label = (Label)treatmentItems[index].Content;
			label.Text = "✓";
			Utils.App.RealmWrite(() => Form.Assessment.UM(PREFIX + "TREATMENT", index.ToString()));
		}

		/// <summary>
		/// Assumes every Frame's Content is a Label; any other content throws InvalidCastException.
		/// </summary>
		private void ClearCheckedTreatments(List<Frame> treatmentItems)
		{
			foreach (var item in treatmentItems)
			{
				var label = (Label)item.Content;
				label.Text = "□";
			}

			Utils.App.RealmWrite(() => Form.Assessment.RemoveMeasurementByName(PREFIX + "TREATMENT"));
		}

		private void ClearCheckedPayments(List<Frame> paymentItems)
		{
			foreach (var item in paymentItems)
			{
				var label = (Label)item.Content;
				label.TextColor = UI.PelvomexBlue;
				item.BackgroundColor = Color.White;
			}

			Utils.App.RealmWrite(() => Form.Assessment.RemoveMeasurementByName(PREFIX + "PAYMENT"));
		}

		/// <summary>
		/// Check order matters: unchecked read boxes stop it before any signature popup opens. The
		/// alert is not awaited, so false is returned while it is still showing.
		/// </summary>
		public bool IsReadAndSigned()
		{
			if (!IsRead(Content))
			{
				DisplayAlert(null, "Please agree", "OK");
				return false;
			}

			// foreach signature, see if its SIGNATURE measurement is null, and if so, trigger the signature panel and return false
			foreach (var sigDef in Signatures)
			{
				var sig = Form.Assessment.Me(PREFIX + sigDef.PREFIX + "SIGNATURE");

				if (sig == null)
				{
					PullUpSignaturePanel(sigDef);
					return false;
				}
			}
			return true;

		}

		/// <summary>
		/// Returns true only when every ReadThisCheckBox reached is checked, and true when none are
		/// found. The walk descends only through StackLayout, ScrollView and AbsoluteLayout, so
		/// boxes nested in other containers such as Grid or Frame are not visited.
		/// </summary>
		static bool IsRead(View rootView)
		{
			bool result = true;

			void IterateElements(View view)
			{
				if (view is StackLayout)
				{
					var stackLayout = (StackLayout)view;

					foreach (var child in stackLayout.Children)
					{
						IterateElements(child);
					}
				}

				if (view is ScrollView)
				{
					var scrollView = (ScrollView)view;
					IterateElements(scrollView.Content);
				}

				if (view is AbsoluteLayout)
				{
					var absoluteLayout = (AbsoluteLayout)view;

					foreach (var child in absoluteLayout.Children)
					{
						IterateElements(child);
					}
				}

				if (view is ReadThisCheckBox checkBox)
				{
					// this guard is here to make sure that if result is EVER set to false, it stays false
					if (result != false)
						result = checkBox.IsChecked;
				}
			}

			IterateElements(rootView);

			return result;
		}

		/// <summary>
		/// Two-column row with a description on the left and a tappable on/off label on the right;
		/// the tap chooses SetOff or SetOn from _selected.
		/// </summary>
		protected class MyToggleButton : Grid
		{
			bool _selected;
			readonly ContentView _button;
			readonly Label _buttonLabel;
			readonly string _buttonTextOn;
			readonly string _buttonTextOff;
			readonly Action<int, bool> _buttonCallback;
			readonly int _index;

			public MyToggleButton(string descriptionText, string buttonTextOn, string buttonTextOff, int index, Action<int, bool> buttonCallback)
			{
				_buttonTextOn = buttonTextOn;
				_buttonTextOff = buttonTextOff;
				_buttonCallback = buttonCallback;
				_index = index;

				this.HorizontalOptions = LayoutOptions.FillAndExpand;
				this.Padding = 0;

				this.ColumnSpacing = 2;

				ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = GridLength.Star
				});
				ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = GridLength.Auto
				});

				RowDefinitions.Add(new RowDefinition
				{
					Height = GridLength.Auto
				});

				var descriptionLabel = new Label()
				{
					TextColor = Color.FromHex("#414950"),
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
					Text = descriptionText
				};

				// add description to left side (col 0)
				Children.Add(new ContentView()
				{
					BackgroundColor = Color.White,
					Padding = 16,
					Content = descriptionLabel
				}, 0, 0);

				_buttonLabel = new Label()
				{
					TextColor = Color.FromHex("#488ccb"),
					FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
					FontAttributes = FontAttributes.Bold,
					HorizontalOptions = LayoutOptions.Center,
					VerticalOptions = LayoutOptions.Center,
					Text = buttonTextOff
				};

				var buttonLabel = new ContentView()
				{
					BackgroundColor = Color.White,
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand,
					Padding = new Thickness(32, 16),
					Content = _buttonLabel
				};

				_button = buttonLabel;

				_button.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = new Command(() =>
					{
						if (_selected)
							SetOff();
						else
							SetOn();
					})
				});

				// add button to right side (col 1)
				this.Children.Add(_button, 1, 0);
			}

			public void SetOn(bool callback = true)
			{
				// Both SetOn and SetOff invert _selected rather than assigning it, so state
				// matches the display only while calls alternate; passing callback false updates
				// state and display without notifying the owner.
				_selected = !_selected;

				_button.BackgroundColor = Color.FromHex("#488ccb");
				_buttonLabel.TextColor = Color.White;
				_buttonLabel.Text = _buttonTextOn;

				// The callback receives the index given at construction and the new selected
				// state.
				if (callback)
					_buttonCallback(_index, _selected);
			}

			public void SetOff(bool callback = true)
			{
				_selected = !_selected;

				_button.BackgroundColor = Color.White;
				_buttonLabel.TextColor = Color.FromHex("#488ccb");
				_buttonLabel.Text = _buttonTextOff;

				if (callback)
					_buttonCallback(_index, _selected);
			}
		}

		/// <summary>
		/// Toggles the decline state: a second tap removes the stored measurement and restores the
		/// button colors.
		/// </summary>
		protected void DeclineButtonClicked(Frame declineButton)
		{
			if (IsDeclined())
			{
				ClearDeclined(declineButton);
				return;
			}

			var label = (Label)declineButton.Content;
			label.TextColor = Color.White;
			declineButton.BackgroundColor = Color.FromHex("#EF5350");
			Utils.App.RealmWrite(() => Form.Assessment.UM(PREFIX + "DECLINED", 1d));
		}

		void ClearDeclined(Frame declineButton)
		{
			var label = (Label)declineButton.Content;
			label.TextColor = Color.FromHex("#EF5350");
			declineButton.BackgroundColor = Color.White;
			Utils.App.RealmWrite(() => Form.Assessment.RemoveMeasurementByName(PREFIX + "DECLINED"));
		}

		/// <summary>
		/// Builds template substitutions keyed "_" + PREFIX + definition PREFIX + a suffix, e.g.
		/// "_A_B_SIGNATUREWIDTH_". Size and scale fall back to 250, 500 and 0.5 when the signature
		/// lacks those attributes.
		/// </summary>
		protected JObject GetSignaturesSubs()
		{
			JObject subs = new JObject();

			// if we are NOT skipping verify inputs, add this step
			if (!ShouldSkipVerifyInputs)
			{
				foreach (var sigDef in Signatures)
				{
					// Per-signature try: a missing signature (null sig) is logged and skipped
					// while the others still produce entries; if only path rendering fails, the
					// size and scale entries written before it remain.
					try
					{
						var sig = Form.Assessment.Me(PREFIX + sigDef.PREFIX + "SIGNATURE");

						subs.Upsert("_" + PREFIX + sigDef.PREFIX + "SIGNATUREHEIGHT_", sig.AtVa("canvasViewHeight", "250")
							+ "px");

						subs.Upsert("_" + PREFIX + sigDef.PREFIX + "SIGNATUREWIDTH_", sig.AtVa("canvasViewWidth", "500")
							+ "px");

						subs.Upsert("_" + PREFIX + sigDef.PREFIX + "SIGNATURESCALE_", sig.AtVa("scale", "0.5"));

						subs.Upsert("_" + PREFIX + sigDef.PREFIX + "SIGNATURE_", Utils.GetPathsHtmlAsString(sig.Value, 5));
					}
					catch (Exception ex)
					{
						EventLogger.TrackError(GetType().Name + " GetSignaturesSubs", ex);
					}
				}
			}

			return subs;
		}

		/// <summary>
		/// Order matters: the assessment is marked done and substitutions are set before the form
		/// is added to the survey, then control passes to GoToNext. A SetSubs failure is logged and
		/// does not stop the flow.
		/// </summary>
		public void Done()
		{
			EventLogger.LogEvent(GetType().Name + ".Done");

			Utils.App.RealmWrite(Form.Assessment.UserIsDone);

			// run this code that is specific to pages that use signature
			try
			{
				SetSubs();
			}
			catch (Exception ex)
			{
				EventLogger.TrackError(GetType().Name + " Done SetSubs()", ex);
			}

			Survey.AddForm(Form, CanCreateDuplicate);

			GoToNext(Survey);
		}

		protected void PullUpSignaturePanel(SignatureDefinition signatureDefinition)
		{
			// dismiss the entry that is focused
			UnfocusEntries();

			// The popup callback may run off the UI thread, so the write and the re-run of
			// SaveButtonClicked are marshalled to the main thread; the re-run lets IsReadAndSigned
			// move on to the next missing signature or finish.
			this.Navigation.PushPopupAsync(new SignaturePopUp(Survey.Language, PREFIX, SignatureHeight, signatureDefinition, measurement =>
			{
				// save it while on main thread
				Device.BeginInvokeOnMainThread(() =>
				{

					Utils.App.RealmWrite(() => Form.Assessment.UM(measurement));

					SaveButtonClicked();

				});
			}));
		}

		protected bool CheckEntry(ScrollView scrollView, PelvomexEntry entry, string friendlyEntryName, Func<string, bool> validationFunction = null)
		{
			return CheckEntry(scrollView, entry.Input, friendlyEntryName, validationFunction);
		}

		/// <summary>
		/// Fails on empty text or when the optional validator rejects it. It returns false at once
		/// while the alerts run in a fire-and-forget local async method. In languages other than
		/// English and Spanish no alert is shown and the entry is only refocused.
		/// </summary>
		protected bool CheckEntry(ScrollView scrollView, BorderlessEntry entry, string friendlyEntryName, Func<string, bool> validationFunction = null)
		{
			if (string.IsNullOrEmpty(entry.Text) || (validationFunction != null && !validationFunction(entry.Text)))
			{
				// scroll to the name input
				scrollView.ScrollToAsync(entry, ScrollToPosition.Center, true);

				async void Fun()
				{
					switch (Survey.Language)
					{
						case LANG.EN:

							// The cancel button means the user cannot enter the value, which
							// triggers a second alert before the entry is refocused.
							if (!await DisplayAlert(null, "Please enter " + friendlyEntryName, "OK", "I am unable to enter"))
								await DisplayAlert(null, "Please see the front desk for further assistance", "OK");

							break;
						case LANG.ES:

							if (!await DisplayAlert(null, "Por favor escribe " + friendlyEntryName, "Aprobado", "No puedo entrar"))
								await DisplayAlert(null, "Consulte la recepción para obtener más ayuda.", "Aprobado");

							break;
					}

					// reactivate keyboard
					entry.Focus();
				}

				Fun();
				return false;
			}
			else
				return true;
		}

		protected void SaveEntry(string mName, Entry entry)
		{
			// A null entry text is stored as an empty string.
			Utils.App.RealmWrite(() => Form.Assessment.UM(mName, entry.Text ?? ""));
		}

		protected void SaveEntry(string mName, PelvomexEntry entry)
		{
			SaveEntry(mName, entry.Input);
		}

		/// <summary>
		/// Any failure, whether no patient-info assessment, no date of birth or an unparsable date,
		/// ends in the catch and counts as adult. A null assessment makes the ?. chain yield null,
		/// and DateTime.Parse then throws.
		/// </summary>
		protected bool IsOver18()
		{
			try
			{
				return ConversionHelpers.CalculateAge(DateTime.Parse(Survey.GetAssessment(AssessmentName.COMMON_PATIENT_INFO)?.Me("COMMONPATIENTINFO_DOB").Value)) >= 18;
			}
			catch
			{
				return true;
			}
		}

		/// <summary>
		/// One-way button: a tap highlights it and invokes the callback with the index on every
		/// tap, and nothing restores its colors.
		/// </summary>
		protected View GetAgreeButton(FormattedString descriptionText, string buttonText, int index, Action<int> buttonCallback)
		{
			// Create the Next Button
			var nextButton = new Grid
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = 0,
				ColumnSpacing = 2
			};
			nextButton.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = GridLength.Star
			});
			nextButton.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = GridLength.Auto
			});
			nextButton.RowDefinitions.Add(new RowDefinition
			{
				Height = GridLength.Auto
			});

			var descriptionLabel = new Label()
			{
				TextColor = Color.FromHex("#414950"),
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				FormattedText = descriptionText
			};

			// add description to left side (col 0)
			nextButton.Children.Add(new ContentView()
			{
				BackgroundColor = Color.White,
				Padding = 16,
				Content = descriptionLabel
			}, 0, 0);

			var buttonLabel = new Label()
			{
				TextColor = Color.FromHex("#488ccb"),
				FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
				FontAttributes = FontAttributes.Bold,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center,
				Text = buttonText
			};

			var button = new ContentView()
			{
				BackgroundColor = Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(32, 16),
				Content = buttonLabel
			};

			button.GestureRecognizers.Add(new TapGestureRecognizer
			{
				Command = new Command(() =>
				{
					button.BackgroundColor = Color.FromHex("#488ccb");
					buttonLabel.TextColor = Color.White;

					buttonCallback(index);
				})
			});

			// add button to right side (col 1)
			nextButton.Children.Add(button, 1, 0);

			return nextButton;
		}

		protected View GetToggleButton(string descriptionText, string buttonTextOn, string buttonTextoff, int index, Action<int, bool> buttonCallback)
		{
			return new MyToggleButton(descriptionText, buttonTextOn, buttonTextoff, index, buttonCallback);
		}

		/// <summary>
		/// Each read of this property builds a new command that does nothing when executed.
		/// </summary>
		public Command Entry_DoneButtonTapped => new Command(() => {
		});

		/// <summary>
		/// Runs on every appearance, but the Save &amp; Exit item is built only once. While Survey
		/// is still null, creation waits for a later appearance.
		/// </summary>
		protected override void OnAppearing()
		{
			try
			{
				// create save and exit button on first pass
				if (_saveAndExitButton == null && Survey != null)
				{
					_saveAndExitButton = new ToolbarItem
					{
						Text = Survey.Language == LANG.EN ? "Save & Exit" : "Guardar y Salir",
						Command = new Command(async () =>
						{
							string saveQuestion = Survey.Language == LANG.EN ? "Are you sure you want to Exit? If you select \"Yes\" your information will be sent to your electronic medical record incomplete and you will not be able to retrieve it." : "¿Seguro que quieres salir? Si selecciona \"Sí\", su información se enviará a su registro médico electrónico incompleto y no podrá recuperarla.";

							// ask user to save and exit
							var answer = await DisplayAlert(null, saveQuestion, SharedMessages.Yes, SharedMessages.No);

							if (answer)
							{
								// Selected forms are cleared before the current form is added, so
								// exiting adds only this form before ExitFlow.
								Survey.SelectedForms = new List<AssessmentName>();
								// create form, set to done
								Utils.App.RealmWrite(Form.Assessment.UserIsDone);

								try
								{
									SetSubs();
								}
								catch (Exception ex)
								{
									EventLogger.TrackError(GetType().Name, ex);
								}

								Survey.AddForm(Form, CanCreateDuplicate);

								Survey.ExitFlow();
							}
						})
					};

					// patients cannot save/exit depending *before* the survey since it will get corrupted
					// we can add saveexit for garradex users though since they already finished a form as themselves
					if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.GARRADEX.ToString()) || User.SI.HasThisClaimTrue("https://pelvomex.com/claims/garradex-user")) ToolbarItems.Insert(0, _saveAndExitButton);
				}
			}
			catch (Exception ex)
			{
				EventLogger.TrackError(GetType().Name + ".OnAppearing", ex);
			}

			// Called after the try/catch, so the base behavior runs even if building the toolbar
			// item failed.
			base.OnAppearing();
		}
	}
}

/*
 * Shows one question in a popup, fills the input controls for its type from the saved answer, and
 * returns the user's answer as a string through the callback in the options. Construction runs
 * Init, which first calls SetVisibilities to reveal the control group for the question type. It
 * then prefills that group and wires its Save, return and auto-advance handlers, and finally fills
 * the shared header, hint, secondary text, prefix, suffix and question text. Each answer path
 * validates its input, in most cases through GetMessage and the question handler, then calls
 * Options.Callback with the question and the text. The instance-wide callBackDone flag makes
 * answering a one-shot action. No path here closes the popup after answering; only the undo tap
 * calls PopPopupAsync.
 */
using System;
using System.Linq;
using ZalriNor.Behaviors;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers;
using ZalriNor.Resources;
using ZalriNor.Views.Core.Components;
using FFImageLoading.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static ZalriNor.Views.Core.QuestionPopUp;

namespace ZalriNor.Views.Core
{
    public partial class QuestionPopUp : PopupPage
    {
        /// <summary>
        /// Guards every answer path so the callback fires at most once per tap sequence. Paths that
        /// reject input reset it to false so the user can retry; paths that accept leave it true
        /// for the life of the popup.
        /// </summary>
        bool callBackDone;
        /// <summary>
        /// Set once by a constructor before Init runs. Init, SetVisibilities, OnAppearing and every
        /// tap handler read the question, handler, assessment, callback and language from it.
        /// </summary>
        readonly QuestionPopUpOptions Options;
        public QuestionPopUp(QuestionPopUpOptions options)
        {
            // Must be assigned before Init, because Init and SetVisibilities read
            // Options.Question.QuestionType straight away; reversing these two lines would make
            // Init dereference a null Options.
            Options = options;
            Init();
        }

        /// <summary>
        /// Kept for callers that pass loose arguments; it packs them into the options object.
        /// </summary>
        [Obsolete]
        public QuestionPopUp(PelvomexQuestion question, AbstractPelvomexQuestionHandler questionHandler, Assessment assessment, Action<PelvomexQuestion, string> callback, LANG lang)
        {
            // Loose arguments map one to one onto the options properties, so both constructors
            // leave the popup in the same state before Init.
            Options = new QuestionPopUpOptions() { Question = question, QuestionHandler = questionHandler, Assessment = assessment, Callback = callback, Language = lang };
            Init();
        }

        /// <summary>
        /// An empty string means valid. Without a question handler every input counts as valid.
        /// </summary>
        string GetMessage(string entry)
        {
            // Starts as the valid result, so a null handler returns it unchanged and every caller
            // treats the input as accepted.
            string errorMessage = "";
            if (Options.QuestionHandler != null)
            {
                // The handler gets the assessment, the question id and the raw text. Callers show
                // any non-empty result word for word in an alert.
                errorMessage = Options.QuestionHandler.IsValidInput(Options.Assessment, Options.Question.Id, entry);
            }
            return errorMessage;
        }

        /// <summary>
        /// Order matters. InitializeComponent creates the named controls, SetVisibilities reveals
        /// the group for the type, the type branch prefills and wires handlers, and the shared
        /// label setup runs last.
        /// </summary>
        void Init()
        {
            InitializeComponent();
            SetVisibilities();

            // Undo closes the popup without calling the callback, so no answer is returned and
            // callBackDone is left unchanged.
            UndoButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    try
                    {
                        // The pop task is started and not awaited, so the empty catch only covers
                        // exceptions thrown while the call starts.
                        Navigation.PopPopupAsync();
                    }
                    catch { }
                })
            });

            // Both this handler and the slider's own N/A handler check callBackDone, so after the
            // first N/A answer no other path can answer in this popup.
            NAButton.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    // The shared N/A handler writes "N/A" into Entry and returns that text. For
                    // sliders it does nothing, so the slider's own N/A handler added below answers.
                    if (!callBackDone && Options.Question.QuestionType != QuestionType.SLIDER)
                    {
                        callBackDone = true;
                        Entry.Text = "N/A";
                        Options.Callback(Options.Question, Entry.Text);
                    }
                })
            });

            if(Options.Question.QuestionType == QuestionType.ADDRESS)
            {
                AddressLine1Entry.ReturnCommand = new Command(() =>
                {
                    AddressLine2Entry.Focus();
                });
                AddressLine2Entry.ReturnCommand = new Command(() =>
                {
                    AddressCityEntry.Focus();
                });
                AddressCityEntry.ReturnCommand = new Command(() =>
                {
                    AddressStateEntry.Focus();
                });
                AddressStateEntry.ReturnCommand = new Command(() =>
                {
                    AddressZipEntry.Focus();
                });

                //Translate Question Hints
                switch (Options.Language)
                {
                    // Any language other than EN or ES matches no case here and keeps the label
                    // texts from the XAML.
                    case LANG.EN:
                        AdressLine1Label.Text = "Address Line 1:";
                        AddressLine2Label.Text = "Address Line 2:";
                        AddressCityLabel.Text = "City:";
                        AddressStateLabel.Text = "State:";
                        AddressZipLabel.Text = "Zip:";
                        break;
                    case LANG.ES:
                        AdressLine1Label.Text = "Dirección línea 1:";
                        AddressLine2Label.Text = "Dirección línea 2:";
                        AddressCityLabel.Text = "Ciudad:";
                        AddressStateLabel.Text = "Estado:";
                        AddressZipLabel.Text = "Codigo Postal:";
                        break;
                }
                try
                { 
                    // Prefill is best effort; a missing or malformed saved answer leaves the
                    // fields blank because any exception is swallowed.
                    var addressJson = PelvomexAddressQuestionObject.FromJson(Options.Assessment?.MeVa(Options.Question.Id, ""));
                    // Each saved part is copied into its field as stored. A part missing from the
                    // JSON leaves that field empty.
                    AddressLine1Entry.Text = addressJson.addressLine1;
                    AddressLine2Entry.Text = addressJson.addressLine2;
                    AddressCityEntry.Text = addressJson.addressCity;
                    AddressStateEntry.Text = addressJson.addressState;
                    AddressZipEntry.Text = addressJson.addressZip;
                }
                catch { }


                // The address Save handler gathers the five fields and stops with an alert at the
                // first over-long field or bad zip. Otherwise it serializes the fields to JSON and
                // lets the question handler decide.
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(async () =>
                    {
                        if (!callBackDone)
                        {
                            // The flag is set before the awaited alerts so a second tap during an
                            // alert cannot submit; each early return clears it again.
                            callBackDone = true;
                            // Null field texts become empty strings, so the length checks, the zip
                            // check and the JSON never see null.
                            var address1 = AddressLine1Entry.Text ?? "";
                            var address2 = AddressLine2Entry.Text ?? "";
                            var city = AddressCityEntry.Text ?? "";
                            var state = AddressStateEntry.Text ?? "";
                            var zip = AddressZipEntry.Text ?? "";

                            // Length limits are checked in order and stop at the first failure,
                            // focusing the offending field. Empty fields always pass.
                            if (!String.IsNullOrEmpty(address1) && address1.Length > 100)
                            {
                                callBackDone = false;
                                // The check is Length > 100, so text of exactly 100 characters
                                // passes and 101 characters is the first length rejected. The same
                                // pattern applies to the 30 and 10 limits below.
                                await DisplayAlert(null, "Address line 1 should be less than 100 characters", "OK");
                                AddressLine1Entry.Focus();
                                return;
                            }
                            if (!String.IsNullOrEmpty(address2) && address2.Length > 100)
                            {
                                callBackDone = false;
                                await DisplayAlert(null, "Address line 2 should be less than 100 characters", "OK");
                                AddressLine2Entry.Focus();
                                return;
                            }
                            if (!String.IsNullOrEmpty(city) && city.Length > 30)
                            {
                                callBackDone = false;
                                await DisplayAlert(null, "City should be less than 30 characters", "OK");
                                AddressCityEntry.Focus();
                                return;
                            }
                            if (!String.IsNullOrEmpty(state) && state.Length > 10)
                            {
                                callBackDone = false;
                                await DisplayAlert(null, "State should be less than 10 characters", "OK");
                                AddressStateEntry.Focus();
                                return;
                            }
                            // Validation.IsValidZip decides the zip format, and only for a
                            // non-empty zip, so a blank zip is saved as "".
                            if (!String.IsNullOrEmpty(zip) && !Validation.IsValidZip(zip))
                            {
                                callBackDone = false;
                                await DisplayAlert(null, "Please enter valid a ZIP", "OK");
                                AddressZipEntry.Focus();
                                return;
                            }

                            // All five fields are written even when empty, so the JSON always has
                            // every address property.
                            var jsonObj = new PelvomexAddressQuestionObject()
                            {
                                addressLine1 = address1,
                                addressLine2 = address2,
                                addressCity = city,
                                addressState = state,
                                addressZip = zip
                            };
                            // This JSON comes from the same PelvomexAddressQuestionObject type
                            // whose FromJson fills the fields during prefill.
                            var json = jsonObj.ToJSON();

                            // The serialized address JSON is what the question handler validates,
                            // not the individual fields.
                            var errorMessage = GetMessage(json);
                            // The pattern match compares against the empty-string constant, so any
                            // non-empty message from the handler counts as a rejection.
                            if (errorMessage is "")
                            {

                                // The callback gets the whole address as one JSON string, not the
                                // separate fields.
                                Options.Callback(Options.Question, json);
                            }
                            else
                            {
                                callBackDone = false;
                                await DisplayAlert(null, errorMessage, "OK");
                                // Focuses the single-line Entry, which is hidden for address
                                // questions.
                                Entry.Focus();
                            }
                        }
                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.LIST_HORIZONTAL || Options.Question.QuestionType == QuestionType.LIST_VERTICAL)
            {
                // Sentinel for "no saved answer"; it only needs to differ from every answer value
                // so no label is highlighted. A saved answer that fails to parse also leaves it at
                // -999.
                double selectedValue = -999;
                try
                {
                    // The saved string is parsed with the current culture. The list items are then
                    // matched by exact double equality, so a saved "2" highlights the item whose
                    // Value is 2.
                    selectedValue = double.Parse(Options.Assessment.MeVa(Options.Question.Id, ""));

                }
                catch { }

                // One flag decides orientation, text alignment, padding and whether separators are
                // added.
                bool horizontal = Options.Question.QuestionType == QuestionType.LIST_HORIZONTAL;

                // One tappable label is built per answer value in list order. The index i is also
                // used to place separators.
                for (int i = 0; i < Options.Question.GetAnswerValueListSize(); ++i)
                {
                    // The pair supplies the localized label text and the numeric Value that is
                    // returned when its label is tapped.
                    var pair = Options.Question.GetItem(i);
                    // The label starts in UI.PelvomexBlue when its Value equals the saved answer,
                    // and grey otherwise. With the -999 sentinel every label starts grey.
                    var answerContainer = new ContentView()
                    {
                        Content = new Label()
                        {
                            Text = pair.GetText(language: Options.Language),
                            VerticalOptions = LayoutOptions.CenterAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            HorizontalTextAlignment = horizontal ? TextAlignment.Center : TextAlignment.Start,
                            VerticalTextAlignment = TextAlignment.Center,
                            TextColor = pair.Value == selectedValue ? UI.PelvomexBlue : Color.FromHex("#414950"),
                            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                        }
                    };
                    answerContainer.HorizontalOptions = LayoutOptions.FillAndExpand;
                    // Horizontal items get 16 units of vertical padding and vertical items 12,
                    // which spaces the items because spacing is set to 0 below.
                    answerContainer.Padding = horizontal ? new Thickness(0, 16) : new Thickness(0, 12);
                    // Each tap handler captures its own pair and answerContainer, because both are
                    // declared inside the loop body. A tap therefore always answers with the item
                    // that was tapped.
                    answerContainer.GestureRecognizers.Add(new TapGestureRecognizer()
                    {
                        Command = new Command(() =>
                        {
                            if (!callBackDone)
                            {
                                // The flag is set before the recolouring, and nothing here clears
                                // it, so a list answers only once per popup.
                                callBackDone = true;
                                // Clears highlight on every child, including horizontal
                                // separators; the cast fails for those or yields null Content, and
                                // the catch skips them.
                                foreach (var childView in AnswerListView.Children)
                                {

                                    try { (childView as ContentView).Content.SetValue(Label.TextColorProperty, Color.Default); }
                                    catch { }
                                }
                                (answerContainer.Content as Label).TextColor = UI.PelvomexBlue;
                                // The Value is returned as text under the current culture, e.g.
                                // 3.0 becomes "3" and 2.5 becomes "2.5".
                                Options.Callback(Options.Question, pair.Value.ToString());

                            }

                        })
                    });


                    // In horizontal mode each item is added before its separator, so the children
                    // alternate item, separator, item.
                    AnswerListView.Children.Add(answerContainer);

                    // A separator goes between items only, so n items give n - 1 separators.
                    if (horizontal && i < Options.Question.GetAnswerValueListSize() - 1)
                    {
                        AnswerListView.Children.Add(new ContentView
                        {
                            WidthRequest = 1,
                            VerticalOptions = LayoutOptions.Fill,
                            Margin = new Thickness(0, 20),
                            BackgroundColor = Color.FromHex("#E0E0E0")
                        });
                    }
                }

                // Orientation and zero spacing are set after filling, so padding and separators
                // alone make the gaps.
                AnswerListView.Orientation = horizontal ? StackOrientation.Horizontal : StackOrientation.Vertical;
                AnswerListView.Spacing = 0;
            }
            else if (Options.Question.QuestionType == QuestionType.SLIDER)
            {
                // Hiding the label does not detach the ValueChanged handler below, which keeps
                // updating the hidden text.
                if (Options.Question.Options.HideSliderValue)
                {
                    SliderValue.IsVisible = false;
                }

                // -1 marks "no saved answer"; then the slider starts at index 0 and shows the text
                // for answer value 0.
                double selectedValue = -1;
                try
                {
                    selectedValue = double.Parse(Options.Assessment.MeVa(Options.Question.Id, ""));

                }
                catch { }

                // The slider runs over indices 0..n-1, not answer values; with 5 answers Maximum
                // is 4.
                Slider.Maximum = Options.Question.GetAnswerValueListSize() - 1;

                // The saved value drives both the label text and the slider position, through the
                // question's answer-value lookups.
                if (selectedValue != -1)
                {
                    SliderValue.Text = Options.Question.GetAnswerTextByAnswerValue(Options.Language, selectedValue);
                    Slider.Value = Options.Question.GetAnswerIndexByAnswerValue(selectedValue);
                }
                else
                {
                    SliderValue.Text = Options.Question.GetAnswerTextByAnswerValue(Options.Language, 0);
                    Slider.Value = 0;
                }

                Slider.ValueChanged += (_, e) =>
                {
                    // The slider is continuous, so the value is truncated to an index; the label
                    // updates only when the integer step changes, e.g. 2.3 to 2.9 keeps step 2.
                    int newStep = (int)e.NewValue;

                    if (newStep != (int)e.OldValue)
                        SliderValue.Text = Options.Question.GetAnswerTextByIndex(Options.Language, newStep);
                };

                // A null or empty ImageName keeps the image hidden.
                var urlString = Options.Question.ImageName;

                if (urlString is not null && urlString != "")
                {
                    Image.IsVisible = true;
                    // The string is assigned to the image Source, which Xamarin.Forms converts
                    // from a string to an image source.
                    Image.Source = Options.Question.ImageName;
                }

                // Slider Save reads the current position, truncated to an index, when the tap
                // happens.
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (!callBackDone)
                        {
                            callBackDone = true;
                            // Returns the answer text for the chosen index, not its numeric value.
                            Options.Callback(Options.Question, Options.Question.GetAnswerTextByIndex(Options.Language, (int)Slider.Value));
                        }

                    })
                });

                // Slider N/A returns the question's configured response instead of "N/A". The
                // generic N/A handler skips sliders, so this one answers.
                NAButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (!callBackDone)
                        {
                            callBackDone = true;
                            // NaButtonResponse is passed to the callback without going through the
                            // question handler.
                            Options.Callback(Options.Question, Options.Question.Options.NaButtonResponse);
                        }
                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.INT || Options.Question.QuestionType == QuestionType.DOUBLE || Options.Question.QuestionType == QuestionType.MONEY)
            {
                // -1 doubles as "nothing to prefill", so a saved value of -1 is not shown. A saved
                // value that fails to parse leaves the field empty.
                double value = -1;
                // The saved text is first checked against "N/A", so an earlier N/A answer is shown
                // as text and is not parsed.
                var stringvalue = Options.Assessment.MeVa(Options.Question.Id, "");
                // Throws if MeVa returns null, since Assessment is not null-checked here.
                if (stringvalue.Equals("N/A"))
                {
                    Entry.Text = stringvalue;
                }
                else
                {
                    try
                    {
                        value = double.Parse(stringvalue);

                    }
                    catch { }

                    if (value != -1)
                    {
                        // The parsed number is written back through ToString, so a saved "007"
                        // shows as "7" and "12.50" as "12.5".
                        Entry.Text = value.ToString();
                    }
                }


                // The numeric keyboard only shapes the on-screen keys. The text, including a
                // prefilled "N/A", goes to the handler unchanged.
                Entry.Keyboard = Keyboard.Numeric;
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(async () =>
                    {
                        if (!callBackDone)
                        {
                            callBackDone = true;
                            // The raw text, which may be null, empty or "N/A", is what the handler
                            // validates and what the callback receives.
                            var entry = Entry.Text;
                            var errorMessage = GetMessage(entry);
                            callBackDone = true;
                            if (errorMessage is "")
                            {
                                Options.Callback(Options.Question, entry);
                            }
                            else
                            {
                                callBackDone = false;
                                await DisplayAlert(null, errorMessage, "OK");
                                // Focus goes back to the field after the user dismisses the alert,
                                // so they can correct the value and tap Save again.
                                Entry.Focus();
                            }
                        }

                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.TEXT)
            {
                // With a null Assessment the ?. gives null, and the Entry then shows as empty.
                Entry.Text = Options.Assessment?.MeVa(Options.Question.Id, "");
                Entry.Keyboard = Keyboard.Text;
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(async () =>
                    {
                        if (!callBackDone)
                        {
                            // Same flow as the numeric branch: set the flag, validate through
                            // GetMessage, then either answer or clear the flag and alert.
                            callBackDone = true;
                            var entry = Entry.Text;
                            var errorMessage = GetMessage(entry);
                            if (errorMessage is "")
                            {
                                Options.Callback(Options.Question, entry);
                            }
                            else
                            {
                                callBackDone = false;
                                await DisplayAlert(null, errorMessage, "OK");
                                Entry.Focus();
                            }
                        }

                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.EXTENDEDTEXT)
            {
                // This fills the multi-line editor. The single-line Entry stays hidden for this
                // type, and ExtendedEntry is the only field read on Save.
                ExtendedEntry.Text = Options.Assessment.MeVa(Options.Question.Id, "");
                ExtendedEntry.Keyboard = Keyboard.Text;
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(async () =>
                    {
                        if (!callBackDone)
                        {
                            callBackDone = true;
                            var entry = ExtendedEntry.Text;
                            var errorMessage = GetMessage(entry);
                            if (errorMessage is "")
                            {
                                Options.Callback(Options.Question, entry);
                            }
                            else
                            {
                                callBackDone = false;
                                await DisplayAlert(null, errorMessage, "OK");
                                ExtendedEntry.Focus();
                            }

                        }

                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.DATE)
            {
                // Labels follow the assessment's language, not Options.Language used for the hint
                // and alerts.
                var lang = Options.Assessment.GetLanguage();
                // Any language other than EN gets the Spanish words.
                MonthLabel.Text = lang == LANG.EN ? "Month" : "Mes";
                DayLabel.Text = lang == LANG.EN ? "Day" : "Día";
                YearLabel.Text = lang == LANG.EN ? "Year" : "Año";

                try
                {
                    // Parsing uses the current culture, so how a stored string is read depends on
                    // device settings.
                    if (System.DateTime.TryParse(Options.Assessment.MeVa(Options.Question.Id, ""), out var datetime))
                    {
                        // Day and month are zero-padded, e.g. March 7 gives "03" and "07", so a
                        // prefilled date fits the two-character fields and the exact pattern.
                        DateEntryDay.Text = datetime.Day.ToString().PadLeft(2, '0');
                        DateEntryMonth.Text = datetime.Month.ToString().PadLeft(2, '0');
                        DateEntryYear.Text = datetime.Year.ToString();
                    }
                }
                catch { }


                // The max lengths stop typing at the widths the "yyyy-MM-dd" pattern expects.
                DateEntryMonth.MaxLength = 2;
                DateEntryDay.MaxLength = 2;
                DateEntryYear.MaxLength = 4;

                DateEntryMonth.TextChanged += (_, e) =>
                {
                    // Auto-advance: two digits, or a first digit that cannot start a valid
                    // two-digit month (2 to 9), moves focus to the day. Non-numeric text is
                    // ignored by the catch.
                    if (e.NewTextValue.Length.Equals(2))
                    {
                        DateEntryDay.Focus();
                        return;
                    }
                    try
                    {
                        // Clearing the field gives "", which int.Parse rejects, so the catch keeps
                        // focus where it is.
                        if (int.Parse(e.NewTextValue) > 1)
                        {
                            DateEntryDay.Focus();
                        }
                    }
                    catch { }
                };
                DateEntryDay.TextChanged += (_, e) =>
                {
                    // The day field follows the same two-digit rule as the month field and moves
                    // on to the year.
                    if (e.NewTextValue.Length.Equals(2))
                    {
                        DateEntryYear.Focus();
                        return;
                    }
                    try
                    {
                        // A first day digit above 3 cannot start a two-digit day, so focus moves
                        // on to the year.
                        if (int.Parse(e.NewTextValue) > 3)
                        {
                            DateEntryYear.Focus();
                        }
                    }
                    catch { }
                };

                // Date Save pads day and month, joins year-month-day, and only a date that parses
                // exactly reaches the question handler. A failed parse either returns the raw text
                // when the date is optional or shows a localized alert when it is mandatory.
                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        // Pads single digits so "3" becomes "03" and the exact "yyyy-MM-dd" parse
                        // accepts it, e.g. 2020, 3, 7 gives "2020-03-07".
                        if (!String.IsNullOrEmpty(DateEntryDay.Text) && DateEntryDay.Text.Length == 1)
                        {
                            DateEntryDay.Text = "0" + DateEntryDay.Text;
                        }
                        if (!String.IsNullOrEmpty(DateEntryMonth.Text) && DateEntryMonth.Text.Length == 1)
                        {
                            DateEntryMonth.Text = "0" + DateEntryMonth.Text;
                        }



                        // Null texts concatenate as empty, so blank fields give "--", and partial
                        // input gives strings such as "2020--07" that fail the exact parse.
                        var entry = DateEntryYear.Text + "-" + DateEntryMonth.Text + "-" + DateEntryDay.Text;

                        // A null culture means the current culture is used; the "-" separators are
                        // literal in the pattern.
                        if (System.DateTime.TryParseExact(entry, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out var date))
                        {
                            // callBackDone is checked only after a successful parse, so a failed
                            // parse never touches the flag.
                            if (!callBackDone)
                            {
                                callBackDone = true;

                                var errorMessage = GetMessage(entry);
                                if (errorMessage is "")
                                {

                                    // Valid dates are returned with a zero time part, e.g.
                                    // "2020-03-07T00:00:00", while the handler validated the
                                    // shorter "yyyy-MM-dd" text.
                                    var result = date.ToString("yyyy-MM-dd'T'HH:mm:ss");
                                    Options.Callback(Options.Question, result);
                                }
                                else
                                {
                                    // The alert is not awaited; the flag is cleared right after it
                                    // is shown.
                                    DisplayAlert(null, errorMessage, "OK");
                                    callBackDone = false;
                                }
                            }


                        }
                        else if (!Options.Question.Options.MandatoryDate)
                        {
                            // An optional date that fails to parse is returned as typed, e.g. all
                            // fields blank returns "--".
                            if (!callBackDone)
                            {
                                callBackDone = true;
                                Options.Callback(Options.Question, entry);
                            }
                        }
                        else
                        {
                            // The mandatory branch never sets the flag, so Save stays active.
                            // Languages other than EN and ES get no alert at all.
                            switch (Options.Language)
                            {
                                case LANG.EN:
                                    DisplayAlert(null, "Please enter valid date", "OK");
                                    break;
                                case LANG.ES:
                                    DisplayAlert(null, "Por favor, introduzca una fecha válida", "OK");
                                    break;
                            }
                        }





                    })
                });
            }

            else if (Options.Question.QuestionType == QuestionType.YEAR)
            {

                // Unlike the date branch, this label follows Options.Language, not the
                // assessment's language.
                DateYearYearLabel.Text = Options.Language == LANG.EN ? "Year:" : "Año:";


                DateYearDateEntryYear.MaxLength = 4;

                try
                {
                    // Prefill only accepts a saved value that is exactly a four-digit year.
                    if (System.DateTime.TryParseExact(Options.Assessment.MeVa(Options.Question.Id, ""), "yyyy", null, System.Globalization.DateTimeStyles.None, out var datetime))
                    {

                        // Only a value that is exactly four digits, such as "1985", passes the
                        // exact "yyyy" parse and prefills. "1985-01-01" leaves the field empty.
                        DateYearDateEntryYear.Text = datetime.Year.ToString();
                    }

                }
                catch { }


                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {



                        // Null text becomes "" so the exact parse fails cleanly, leading to the
                        // optional or mandatory branch.
                        var entry = DateYearDateEntryYear.Text ?? "";

                        // DateTime years run from 1 to 9999, so "0000" fails this parse and takes
                        // the optional or mandatory branch.
                        if (System.DateTime.TryParseExact(entry, "yyyy", null, System.Globalization.DateTimeStyles.None, out var date))
                        {
                            if (!callBackDone)
                            {
                                callBackDone = true;

                                var errorMessage = GetMessage(entry);
                                if (errorMessage is "")
                                {

                                    // The parsed year is formatted again as four digits, so the
                                    // callback gets the same digits that were validated.
                                    var result = date.ToString("yyyy");
                                    Options.Callback(Options.Question, result);
                                }
                                else
                                {
                                    DisplayAlert(null, errorMessage, "OK");
                                    callBackDone = false;
                                }
                            }


                        }
                        else if (!Options.Question.Options.MandatoryDate)
                        {
                            if (!callBackDone)
                            {
                                callBackDone = true;
                                // An optional year that fails to parse is returned raw, including
                                // the empty string when the field is blank.
                                Options.Callback(Options.Question, entry);
                            }
                        }
                        else
                        {
                            switch (Options.Language)
                            {
                                case LANG.EN:
                                    DisplayAlert(null, "Please enter valid date", "OK");
                                    break;
                                case LANG.ES:
                                    DisplayAlert(null, "Por favor, introduzca una fecha válida", "OK");
                                    break;
                            }
                        }





                    })
                });
            }

            else if (Options.Question.QuestionType == QuestionType.MONTHYEAR)
            {
                var lang = Options.Assessment.GetLanguage();
                // These labels belong to the day-month-year group; the month-year group keeps its
                // fixed XAML labels.
                MonthLabel.Text = lang == LANG.EN ? "Month" : "Mes";
                YearLabel.Text = lang == LANG.EN ? "Year" : "Año";


                try
                {
                    // Loose culture-dependent parse of the saved value; only month and year are
                    // kept.
                    if (System.DateTime.TryParse(Options.Assessment.MeVa(Options.Question.Id, ""), out var datetime))
                    {

                        MonthYearDateEntryMonth.Text = datetime.Month.ToString().PadLeft(2, '0');
                        MonthYearDateEntryYear.Text = datetime.Year.ToString();
                    }
                }
                catch { }


                MonthYearDateEntryMonth.MaxLength = 2;
                MonthYearDateEntryYear.MaxLength = 4;

                // Same auto-advance as the day-month-year month field, but focus jumps straight to
                // the year because there is no day.
                MonthYearDateEntryMonth.TextChanged += (_, e) =>
                {
                    if (e.NewTextValue.Length.Equals(2))
                    {
                        MonthYearDateEntryYear.Focus();
                        return;
                    }
                    try {
                        if (int.Parse(e.NewTextValue) > 1)
                        {
                            MonthYearDateEntryYear.Focus();
                        }
                    }
                    catch {}
                   
                };

                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (!String.IsNullOrEmpty(MonthYearDateEntryMonth.Text) && MonthYearDateEntryMonth.Text.Length == 1)
                        {
                            MonthYearDateEntryMonth.Text = "0" + MonthYearDateEntryMonth.Text;
                        }

                        // Produces "yyyy-MM", e.g. year 2021, month 4 gives "2021-04" after
                        // padding.
                        var entry = MonthYearDateEntryYear.Text + "-" + MonthYearDateEntryMonth.Text;

                        // The day in the parsed date defaults to 1, and only year and month are
                        // written back in the result.
                        if (System.DateTime.TryParseExact(entry, "yyyy-MM", null, System.Globalization.DateTimeStyles.None, out var date))
                        {
                            if (!callBackDone)
                            {
                                callBackDone = true;

                                var errorMessage = GetMessage(entry);
                                if (errorMessage is "")
                                {

                                    var result = date.ToString("yyyy-MM");
                                    Options.Callback(Options.Question, result);
                                }
                                else
                                {
                                    DisplayAlert(null, errorMessage, "OK");
                                    callBackDone = false;
                                }
                            }


                        }
                        else if (!Options.Question.Options.MandatoryDate)
                        {
                            if (!callBackDone)
                            {
                                callBackDone = true;
                                // An optional month-year that fails to parse is returned as typed,
                                // e.g. both fields blank returns "-".
                                Options.Callback(Options.Question, entry);
                            }
                        }
                        else
                        {
                            switch (Options.Language)
                            {
                                case LANG.EN:
                                    DisplayAlert(null, "Please enter valid date", "OK");
                                    break;
                                case LANG.ES:
                                    DisplayAlert(null, "Por favor, introduzca una fecha válida", "OK");
                                    break;
                            }
                        }



                     

                    })
                });
            }

            else if (Options.Question.QuestionType == QuestionType.SSN || Options.Question.QuestionType == QuestionType.PHONE || Options.Question.QuestionType == QuestionType.ZIP
                  || Options.Question.QuestionType == QuestionType.EMAIL)
            {
                // Prefill shows the saved text as stored. The behaviors are added after this
                // assignment.
                Entry.Text = Options.Assessment.MeVa(Options.Question.Id, "");
                // ZIP gets the numeric keyboard, SSN and PHONE the telephone keyboard plus their
                // behavior, and EMAIL the email keyboard.
                if (Options.Question.QuestionType == QuestionType.ZIP)
                {
                    Entry.Keyboard = Keyboard.Numeric;
                }
                else
                {
                    if (Options.Question.QuestionType == QuestionType.SSN || Options.Question.QuestionType == QuestionType.PHONE)
                    {
                        if (Options.Question.QuestionType == QuestionType.SSN)
                        {
                            Entry.Behaviors.Add(new SSNBehavior());
                        }
                        if (Options.Question.QuestionType == QuestionType.PHONE)
                        {
                            Entry.Behaviors.Add(new PhoneNumberBehavior());
                        }

                        Entry.Keyboard = Keyboard.Telephone;
                    }
                    else if (Options.Question.QuestionType == QuestionType.EMAIL)
                    {
                        Entry.Keyboard = Keyboard.Email;
                    }
                }

                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(async () =>
                    {
                        if (!callBackDone)
                        {
                            // Empty input skips the format regex and defers entirely to the
                            // question handler, which decides if blank is allowed.
                            if (String.IsNullOrEmpty(Entry.Text))
                            {
                                //handle null ssn
                                var errorMessage = GetMessage(Entry.Text);
                                if (errorMessage.Equals(""))
                                {
                                    callBackDone = true;
                                    // The callback receives the text as it is, null or empty, once
                                    // the handler has accepted it.
                                    Options.Callback(Options.Question, Entry.Text);
                                }
                                else
                                {
                                    callBackDone = false;
                                    await DisplayAlert(null, errorMessage, "OK");
                                    Entry.Focus();
                                }

                            }
                            else
                            {
                                // Non-empty input is checked only against the type's regex; the
                                // question handler is not consulted on this path.
                                if (Validation.IsValidWithRegex(Options.Question.QuestionType, Entry.Text))
                                {
                                    callBackDone = true;
                                    // The flag is set only on an accepted answer, so a rejected
                                    // format leaves Save usable after the alert.
                                    Options.Callback(Options.Question, Entry.Text);
                                }
                                else
                                {
                                    callBackDone = false;
                                    await DisplayAlert(null, "Please enter valid information", "OK");
                                    Entry.Focus();
                                }
                            }
                        }

                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.HEIGHT)
            {
                // Height is stored as total inches; 70 becomes picker indices 5 (ft) and 10 (in).
                // A missing answer gives 0 ft 0 in.
                int answer = 0;
                try
                {
                    answer = int.Parse(Options.Assessment.MeVa(Options.Question.Id, ""));
                }
                catch { }

                // The foot picker has 9 items (0 to 8 ft), so a stored value of 108 inches or more
                // yields an index past the list.
                HeightPicker1.SelectedIndex = answer / 12;
                HeightPicker2.SelectedIndex = answer % 12;

                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (!callBackDone)
                        {
                            // A SelectedIndex of -1 means the picker has no selection, so there
                            // are no feet or inches to combine.
                            if (HeightPicker1.SelectedIndex == -1)
                            {
                                callBackDone = false;
                                DisplayAlert(null, "Please enter valid information", "OK");
                                return;
                            }
                            if (HeightPicker2.SelectedIndex == -1)
                            {
                                callBackDone = false;
                                DisplayAlert(null, "Please enter valid information", "OK");
                                return;
                            }

                            var in1 = HeightPicker1.SelectedIndex;
                            var in2 = HeightPicker2.SelectedIndex;
                            // Picker indices equal feet and inches because each list starts at 0,
                            // e.g. 5 ft 10 in gives 70.
                            var inAll = in1 * 12 + in2;

                            // The handler validates the total inches as text, e.g. "70" for 5 ft
                            // 10 in, and the same text goes to the callback.
                            var errorMessage = GetMessage(inAll.ToString());
                            if (errorMessage.Equals(""))
                            {
                                callBackDone = true;
                                Options.Callback(Options.Question, inAll.ToString());
                            }
                            else
                            {
                                callBackDone = false;
                                DisplayAlert(null, errorMessage, "OK");
                            }
                        }
                    })
                });
            }
            else if (Options.Question.QuestionType == QuestionType.WEIGHT)
            {
                try
                {
                    // Weight is stored as total ounces; 130 becomes 8 lbs 2 oz.
                    int answer = int.Parse(Options.Assessment.MeVa(Options.Question.Id, ""));
                    // Integer division and remainder split the saved ounces across the two fields.
                    // A missing or non-numeric answer makes int.Parse throw, and both fields stay
                    // empty.
                    WeightText.Text = (answer / 16).ToString();
                    WeightText2.Text = (answer % 16).ToString();
                }
                catch { }

                SaveButton.GestureRecognizers.Add(new TapGestureRecognizer()
                {
                    Command = new Command(() =>
                    {
                        if (!callBackDone)
                        {
                            // Both fields empty submits an empty answer without running the
                            // question handler.
                            if (String.IsNullOrEmpty(WeightText.Text) && String.IsNullOrEmpty(WeightText2.Text))
                            {
                                callBackDone = true;
                                Options.Callback(Options.Question, "");
                                return;
                            }

                            // Validation.IsValidWeight decides whether the pound and ounce texts
                            // are acceptable before they are parsed below.
                            if (!Validation.IsValidWeight(WeightText.Text, WeightText2.Text))
                            {
                                // The flag has not been set on this path, so Save stays usable
                                // after the alert.
                                DisplayAlert(null, "Please enter valid information", "OK");
                                return;
                            }

                            // Runs only after IsValidWeight accepts both texts.
                            int lbs = int.Parse(WeightText.Text);
                            int oz = int.Parse(WeightText2.Text);
                            // E.g. 8 lbs 2 oz gives 8 * 16 + 2 = 130.
                            int all = lbs * 16 + oz;


                            var errorMessage = GetMessage(all.ToString()); 
                            if (errorMessage.Equals(""))
                            {
                                callBackDone = true;
                                Options.Callback(Options.Question, all.ToString());
                            }
                            else
                            {
                                // The flag is set only on success, so a handler rejection leaves
                                // Save usable for another try.
                                DisplayAlert(null, errorMessage, "OK");
                            }
                        }
                    })
                });
            }
            else
            {
                // Every question type must have a branch here; SetVisibilities throws for types it
                // does not know before this point is reached.
                throw new Exception($"{GetType().Name} YOU DID NOT IMPLEMENT THIS QUESTION TYPE {Options.Question.QuestionType}");
            }


            // The delimiter marks where a hint splits into a left and a right label instead of one
            // hint label.
            var splittedHintDelimiter = "__";
            // Hint
            if (Options.Question.GetHint(Options.Language) is not null)
            {
                // The hint is looked up again for each use, once for the null check, once for the
                // delimiter test and once for the split.
                if (Options.Question.GetHint(Options.Language).Contains(splittedHintDelimiter))
                {
                    // Split on a char array splits on each '_' separately, so "a__b" yields ["a",
                    // "", "b"]; index 2 is the text after the delimiter. A hint with a single "__"
                    // and no other underscores is assumed here; extra underscores shift the
                    // pieces.
                    var splittedText = Options.Question.GetHint(Options.Language).Split(splittedHintDelimiter.ToCharArray());
                    QuestionHintSplitted_0.Text = splittedText[0];
                    QuestionHintSplitted_1.Text = splittedText[2];
                    QuestionHintSplittedContainer.IsVisible = true;
                }
                else
                {
                    QuestionHint.IsVisible = true;
                    QuestionHint.Text = Options.Question.GetHint(Options.Language);

                }

            }

            // Runs after the plain hint block and writes the same split labels, so a slider hint
            // overrides a "__" hint when both exist.
            if (Options.Question.GetSliderHint(Options.Language) is not null)
            {
                // The three parts fill the left, centre and right labels. An empty centre part
                // keeps whatever text that label already has.
                Triple<string, string, string> splittedText = Options.Question.GetSliderHint(Options.Language);
                QuestionHintSplitted_0.Text = splittedText.Item1;
                QuestionHintSplitted_1.Text = splittedText.Item3;
                if (!String.IsNullOrEmpty(splittedText.Item2))
                {
                    QuestionHintSplitted_Center.Text = splittedText.Item2;
                }

                QuestionHintSplittedContainer.IsVisible = true;
            }

            //Secondary
            if (Options.Question.GetSecondaryText(Options.Language) is not null)
            {
                // Secondary text is shown only when the question has some for the current
                // language.
                QuestionSecondaryText.IsVisible = true;

                QuestionSecondaryText.Text = Options.Question.GetSecondaryText(Options.Language);
            }

            //Text
            QuestionText.FormattedText = Options.Question.GetText(Options.Language);

            //Header
            if (Options.Question.GetHeader(Options.Language) is not null)
            {
                // The header label stays hidden unless the question has a header for the current
                // language.
                QuestionHeader.IsVisible = true;
                QuestionHeader.Text = Options.Question.GetHeader(Options.Language);
            }
            // Prefix and suffix labels are shown only when the question provides text for the
            // current language.
            if (Options.Question.GetPrefix(Options.Language) is not null)
            {
                PrefixLabel.IsVisible = true;
                PrefixLabel.Text = Options.Question.GetPrefix(Options.Language);
            }
            if (Options.Question.GetSuffix(Options.Language) is not null)
            {
                SuffixLabel.IsVisible = true;
                SuffixLabel.Text = Options.Question.GetSuffix(Options.Language);
            }



            //Translate Visible Texts
            SaveButtonText.Text = SharedMessages.Save;

        }
        /// <summary>
        /// MONEY, the list types, SLIDER and HEIGHT have no case here, so no field gets automatic
        /// focus for them.
        /// </summary>
        protected override void OnAppearing()
        {
            switch (Options.Question.QuestionType)
            {
                case QuestionType.DOUBLE:
                case QuestionType.INT:
                case QuestionType.TEXT:
                case QuestionType.PHONE:
                case QuestionType.SSN:
                case QuestionType.ZIP:
                case QuestionType.EMAIL:
                    // The short delay lets the popup finish appearing before focus is requested,
                    // so the keyboard opens on the right field.
                    Utils.DelayAction(() => {
                        Entry.Focus();
                    }, 50);
                    break;
                case QuestionType.EXTENDEDTEXT:
                    Utils.DelayAction(() => {
                        ExtendedEntry.Focus();
                    }, 50);
                    break;
                case QuestionType.DATE:
                    Utils.DelayAction(() => {
                        DateEntryMonth.Focus();
                    }, 50);
                    break;
                    case QuestionType.MONTHYEAR:
                    Utils.DelayAction(() => {
                        MonthYearDateEntryMonth.Focus();
                    }, 50);
                    break;
                case QuestionType.WEIGHT:
                    Utils.DelayAction(() => {
                        WeightText.Focus();
                    }, 50);
                    break;
                case QuestionType.ADDRESS:
                    Utils.DelayAction(() => {
                        AddressLine1Entry.Focus();
                    }, 50);
                    break;
                case QuestionType.YEAR:
                    Utils.DelayAction(() => {
                        DateYearDateEntryYear.Focus();
                    }, 50);
                    break;
            }
            // The base call comes after the focus actions are scheduled. They run after the 50 ms
            // delay either way.
            base.OnAppearing();
        }

        /// <summary>
        /// Runs before the Init handlers because each branch fills controls that this switch
        /// reveals. MULTI_SELECT is shown here but Init has no branch for it and throws.
        /// </summary>
        void SetVisibilities()
        {
            switch (Options.Question.QuestionType)
            {
                case QuestionType.ADDRESS:
                    AddressEntryGroup.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.LIST_VERTICAL:
                case QuestionType.LIST_HORIZONTAL:
                    // List questions get no Save button, because tapping an item answers directly.
                    AnswerListView.IsVisible = true;
                    Divider.IsVisible = true;
                    break;
                case QuestionType.MULTI_SELECT:
                    AnswerListView.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.SLIDER:
                    Slider.IsVisible = true;
                    SliderValue.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.DOUBLE:
                case QuestionType.INT:
                case QuestionType.TEXT:
                case QuestionType.PHONE:
                case QuestionType.SSN:
                case QuestionType.ZIP:
                case QuestionType.EMAIL:
                case QuestionType.MONEY:
                    EntryGroup.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.EXTENDEDTEXT:
                    // Scrolling is disabled for the multi-line editor.
                    Scroll.Orientation = ScrollOrientation.Neither;
                    ExtendedEntryGroup.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.DATE:
                    DateGroup.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.YEAR:
                    DateYearGroup.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.MONTHYEAR:
                    MonthYear.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.HEIGHT:
                    HeightPickerContainer.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                case QuestionType.WEIGHT:
                    WeightContainer.IsVisible = true;
                    SaveButton.IsVisible = true;
                    break;
                default:
                    // An unknown type fails here, during construction, before any handler is
                    // wired.
                    throw new Exception($"{GetType().Name} YOU DID NOT IMPLEMENT THIS QUESTION TYPE {Options.Question.QuestionType}");
            }

            // The N/A handler is always attached; only this flag makes the button tappable.
            if(Options.Question.Options.EnableNaButton)
                NAButton.IsVisible = true;

        }
    }
}

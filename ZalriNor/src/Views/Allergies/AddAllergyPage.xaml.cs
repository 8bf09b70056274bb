/*
 * Collects one allergy on a modal page: a required name typed into NameEntry and any number of
 * reactions. Each reaction comes from two chained pop-up questions, first the reaction and then
 * its severity. Each finished reaction is appended to the page's single Allergy instance, and the
 * visible list is rebuilt from that collection, with each row able to remove itself. Cancel closes
 * the modal, while Save hands the filled-in Allergy to the caller's delegate.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Allergy;
using ZalriNor.Models.Question;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Allergies
{
	public partial class AddAllergyPage : ContentPage
    {

        /// <summary>
        /// The one Allergy shared by the reaction handlers and Save. Reactions accumulate here as
        /// they are picked and leave through DeleteItem, while Name is only copied in when Save
        /// passes validation.
        /// </summary>
        Allergy _allergy = new Allergy();

        private readonly PelvomexQuestion _reactionQuestion;
        private readonly PelvomexQuestion _severityQuestion;

        /// <summary>
        /// allergyEntered receives this same _allergy object each time Save passes validation. Save
        /// does not pop the page, so tapping it twice hands the same instance over twice.
        /// </summary>
        public AddAllergyPage (System.Action<Allergy> allergyEntered)
		{
			InitializeComponent ();
            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Cancel",
                Command = new Command(() => Navigation.PopModalAsync())
            });

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Save",
                Command = new Command(() => {
                    // Only the name is required: null or empty text blocks Save with an alert, a
                    // name of only spaces passes, and an empty reaction list is accepted.
                    if (String.IsNullOrEmpty(NameEntry.Text))
                    {
                        DisplayAlert(null, "Please enter all required information", "OK");
                    }
                    else 
                    {
                        _allergy.Name = NameEntry.Text;
                        allergyEntered(_allergy);
                    }
                })
            });

            // Codes 0 to 37 follow list order, so a code and its position agree whichever of the
            // two GetAnswerTextByIndex uses. For example, an answer of "15" maps to "fever".
            var reactionAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "abdominal pain"))
                .Add(new ValuePair(1).AddText(LANG.EN, "anaphylaxis"))
                .Add(new ValuePair(2).AddText(LANG.EN, "angioedema"))
                .Add(new ValuePair(3).AddText(LANG.EN, "arthralgia (joint pain)"))
                .Add(new ValuePair(4).AddText(LANG.EN, "bradycardia"))
                .Add(new ValuePair(5).AddText(LANG.EN, "chest pain"))
                .Add(new ValuePair(6).AddText(LANG.EN, "confusion"))
                .Add(new ValuePair(7).AddText(LANG.EN, "cough"))
                .Add(new ValuePair(8).AddText(LANG.EN, "decreased blood pressure"))
                .Add(new ValuePair(9).AddText(LANG.EN, "diarrhea"))
                .Add(new ValuePair(10).AddText(LANG.EN, "dizziness"))
                .Add(new ValuePair(11).AddText(LANG.EN, "edema"))
                .Add(new ValuePair(12).AddText(LANG.EN, "eye redness"))
                .Add(new ValuePair(13).AddText(LANG.EN, "eye swelling"))
                .Add(new ValuePair(14).AddText(LANG.EN, "facial swelling"))
                .Add(new ValuePair(15).AddText(LANG.EN, "fever"))
                .Add(new ValuePair(16).AddText(LANG.EN, "flushing"))
                .Add(new ValuePair(17).AddText(LANG.EN, "GI bleed"))
                .Add(new ValuePair(18).AddText(LANG.EN, "hallucinations"))
                .Add(new ValuePair(19).AddText(LANG.EN, "headache"))
                .Add(new ValuePair(20).AddText(LANG.EN, "hives"))
                .Add(new ValuePair(21).AddText(LANG.EN, "insomnia"))
                .Add(new ValuePair(22).AddText(LANG.EN, "irregular heart rate"))
                .Add(new ValuePair(23).AddText(LANG.EN, "itching"))
                .Add(new ValuePair(24).AddText(LANG.EN, "lightheadedness"))
                .Add(new ValuePair(25).AddText(LANG.EN, "myalgias (muscle pain)"))
                .Add(new ValuePair(26).AddText(LANG.EN, "nausea"))
                .Add(new ValuePair(27).AddText(LANG.EN, "photosensitvity"))
                .Add(new ValuePair(28).AddText(LANG.EN, "rash"))
                .Add(new ValuePair(29).AddText(LANG.EN, "respiratory distress"))
                .Add(new ValuePair(30).AddText(LANG.EN, "ringing in ears"))
                .Add(new ValuePair(31).AddText(LANG.EN, "seizure"))
                .Add(new ValuePair(32).AddText(LANG.EN, "stevens-johnson syndrome"))
                .Add(new ValuePair(33).AddText(LANG.EN, "tachycardia"))
                .Add(new ValuePair(34).AddText(LANG.EN, "vasculitis"))
                .Add(new ValuePair(35).AddText(LANG.EN, "vomiting"))
                .Add(new ValuePair(36).AddText(LANG.EN, "wheezing"))
                .Add(new ValuePair(37).AddText(LANG.EN, "other"));

            // init reaction question
            _reactionQuestion = new PelvomexQuestion("", reactionAnswerList)
                                .AddText(LANG.EN, "Please select the reaction");

            // Severity answers use the same layout where each code equals its position, running
            // from 0 for "mild" up to 5 for "fatal".
            var severityAnswerList = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(0).AddText(LANG.EN, "mild"))
                .Add(new ValuePair(1).AddText(LANG.EN, "mild to moderate"))
                .Add(new ValuePair(2).AddText(LANG.EN, "moderate"))
                .Add(new ValuePair(3).AddText(LANG.EN, "moderate to severe"))
                .Add(new ValuePair(4).AddText(LANG.EN, "severe"))
                .Add(new ValuePair(5).AddText(LANG.EN, "fatal"));

            // init severity question
            _severityQuestion = new PelvomexQuestion("", severityAnswerList)
                                .AddText(LANG.EN, "Please select the severity");

            // This label is the only way to add a reaction; each tap starts the two-step popup
            // chain in AddReactionLabelClicked.
            AddReactionLabel.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(AddReactionLabelClicked)
            });

            EventLogger.LogEvent(this.GetType().Name);
        }
	   
        void AddReactionLabelClicked()
        {
            // The reaction popup's callback closes that popup and then opens the severity popup. A
            // Reaction is only built once the severity callback runs, with both answers in hand.
            Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions
            {
                Question = _reactionQuestion,
                Callback = async (q, reactionAns) =>
                {
                    // A failure to close the current popup is swallowed so that the chain still
                    // moves on to the next step.
                    try
                    {
                        await Navigation.PopPopupAsync();
                    }
                    catch
                    {
                        // ignored
                    }

                    Navigation.PushPopupAsync(new QuestionPopUp(new QuestionPopUpOptions
                    {
                        Question = _severityQuestion,
                        Callback = async (_, sevAns) =>
                        {

                            try
                            {
                                await Navigation.PopPopupAsync();

                            }
                            catch
                            {
                                // ignored
                            }

                            // reactionAns is captured from the outer callback, so both answers are
                            // available here, and Int32.Parse expects each answer string to hold a
                            // numeric index.
                            var reaction = _reactionQuestion.GetAnswerTextByIndex(LANG.EN, Int32.Parse(reactionAns));
                            var severity = _severityQuestion.GetAnswerTextByIndex(LANG.EN, Int32.Parse(sevAns));

                            ReactionEntered(new Reaction()
                            {
                                Name = reaction,
                                Severity = severity

                            });
                        }
                    }));
                }
            }));
        }

        void ReactionEntered(Reaction reaction)
        {
            _allergy.Reactions.Add(reaction);
            RefreshList();
        }

        void RefreshList()
        {
            // All rows are rebuilt from scratch rather than patched, which keeps rows and
            // separators in step with the collection after any add or delete.
            AnswerListView.Children.Clear();
           
            for (int i = 0; i < _allergy.Reactions.Count; i++)
            {
                // Each row gets DeleteItem as its callback so it can hand its own Reaction back
                // for removal.
                AnswerListView.Children.Add(new ReactionItemView(_allergy.Reactions[i], DeleteItem));
                // Separators go only between rows. Three reactions give three rows and two
                // separators, one reaction gives no separator, and an empty collection leaves the
                // stack empty.
                if (i < _allergy.Reactions.Count - 1)
                {
                    AnswerListView.Children.Add(new ContentView
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        HeightRequest = 1,
                        Margin = new Thickness(20, 0),
                        BackgroundColor = Color.FromHex("#E0E0E0")
                    });
                }
            }
        }

        void DeleteItem(Reaction reaction)
        {
            // Removes the Reaction handed back by its row, then rebuilds so separators are
            // recomputed for the shorter list.
            _allergy.Reactions.Remove(reaction);
            RefreshList();
        }
    }
}

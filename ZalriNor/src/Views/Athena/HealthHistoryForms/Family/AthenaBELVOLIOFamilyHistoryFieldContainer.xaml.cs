/*
 * Shows one family-history entry row and lets the user pick its relation from a popup list. The
 * relation options come from Fielddata.Relation.Dropdownvalues, where each entry holds a code at
 * index 0 and display text at index 1. That list is turned into a vertical list question once, at
 * construction. When the user answers, the chosen code is written back into CurrentField, the
 * label is refreshed and the required star is hidden. Removal is left to the owner through
 * RemoveCallback, which receives this container.
 */
using System;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Athena.HealthHistoryForms.Family
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AthenaBELVOLIOFamilyHistoryFieldContainer : Grid
    {
        /// <summary>
        /// Public so the owner can read the edited values; it is also the row's BindingContext.
        /// </summary>
        public AthenaBELVOLIOFamilyHistorySectionField CurrentField;
        private readonly AthenaBELVOLIOFamilyHistorySectionFielddata Fielddata;
        private readonly AthenaBELVOLIOFamilyHistorySectionQuestion CurrentQuestion;
        private readonly Action<AthenaBELVOLIOFamilyHistoryFieldContainer> RemoveCallback;
        private PelvomexQuestion RelationPelvomexQuestion;

        public AthenaBELVOLIOFamilyHistoryFieldContainer(AthenaBELVOLIOFamilyHistorySectionQuestion question, AthenaBELVOLIOFamilyHistorySectionField field, AthenaBELVOLIOFamilyHistorySectionFielddata fielddata, Action<AthenaBELVOLIOFamilyHistoryFieldContainer> removeCallback)
        {
            InitializeComponent();
            CurrentField = field;
            Fielddata = fielddata;
            CurrentQuestion = question;
            RemoveCallback = removeCallback;
            BindingContext = CurrentField;
            SetRelationText();
            SetRelationPelvomexQuestion();
        }

        void SetRelationText()
        {
            // An empty relation keeps the placeholder label and the star; First throws if the
            // stored code is not among the dropdown codes.
            if (!CurrentField.Relation.IsNullOrEmpty())
            {
                var selectedList = Fielddata.Relation.Dropdownvalues.First(dd => dd[0].Equals(CurrentField.Relation));
                RelationLabel.Text = selectedList[1];
                RequiredStar.IsVisible = false;
            }
        }

        void SetRelationPelvomexQuestion()
        {
            var answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL);
            for (var i = 0; i < Fielddata.Relation.Dropdownvalues.Count; i++)
            {
                var pair = Fielddata.Relation.Dropdownvalues[i];
                var code = pair[0];
                var text = pair[1];
                // The position i becomes the answer value and the payload carries the relation
                // code, so the callback can map an answer back to a code.
                answerValueList.Add(new ValuePair(i)
                    .AddText(LANG.EN, text)
                    .SetPayload(code));
            }
            RelationPelvomexQuestion = new PelvomexQuestion("RELATION", answerValueList).AddText(LANG.EN, "Please select");
        }

        void RelationButtonClicked(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " RelationButtonClicked");
            Navigation.PushPopupAsync(new QuestionPopUp(
                new QuestionPopUpOptions()
                {
                    Question = RelationPelvomexQuestion,
                    Callback = (q, answer) =>
                    {
                        Navigation.PopPopupAsync();
                        // The answer is a string holding the chosen value's number, e.g. "2" for
                        // the third dropdown entry; its payload is the code, which is then looked
                        // up in the dropdown list again.
                        var payload = q.GetPayloadOfAnswer(q.Id, double.Parse(answer));
                        var selected = Fielddata.Relation.Dropdownvalues.First(dd => dd[0].Equals(payload));
                        CurrentField.Relation = selected[0];
                        SetRelationText();
                    }
                }
            ));
        }

        void RemoveIconClick(object sender, EventArgs e)
        {
            EventLogger.LogEvent(this.GetType().Name + " RemoveIconClick");
            RemoveCallback.Invoke(this);
        }
        
    }
}

using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Resources;
using ZalriNor.ViewModels.Question;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components.Questions
{
    public partial class PelvomexAddressQuestionView : PelvomexBaseQuestionView
    {
        /// <summary>
        /// LoadData must run after InitializeComponent because it assigns text to the entries and
        /// the label that the XAML creates.
        /// </summary>
        public PelvomexAddressQuestionView(PelvomexQuestionViewViewModel vm)
            : base(vm)
        {
            InitializeComponent();

            LoadData();
        }

        /// <summary>
        /// This is null when BindingContext has any other type, and nearly every member below
        /// dereferences it.
        /// </summary>
        PelvomexAddressQuestionViewViewModel ViewModel => BindingContext as PelvomexAddressQuestionViewViewModel;

        public Command AddressLine1Entry_DownButtonTapped => new Command(() => AddressLine2Entry.Focus());
        public Command AddressLine2Entry_DownButtonTapped => new Command(() => AddressCityEntry.Focus());
        public Command AddressCityEntry_DownButtonTapped => new Command(() => AddressZipEntry.Focus());
        public Command AddressZipEntry_DownButtonTapped => new Command(() => TrySaveAnswer(true));

        public Command AddressLine2Entry_UpButtonTapped => new Command(() => AddressLine1Entry.Focus());
        public Command AddressCityEntry_UpButtonTapped => new Command(() => AddressLine2Entry.Focus());
        public Command AddressZipEntry_UpButtonTapped => new Command(() => AddressCityEntry.Focus());

        public Command AddressZipEntry_DoneButtonTapped => new Command(() => TrySaveAnswer(true));

        public Command AddressLine1Entry_Unfocused => new Command(() =>
        {
            if (ViewModel.DisableUnfocusedEventOnce)
                return;

            if (string.IsNullOrEmpty(AddressLine1Entry.Text))
            {
                ShowWarning(SharedMessages.EnterLine1);
                return;
            }

            ClearWarning();
            SaveEntry();
        });

        public Command AddressLine2Entry_Unfocused => new Command(SaveEntry);

        public Command AddressCityEntry_Unfocused => new Command(() =>
        {
            if (ViewModel.DisableUnfocusedEventOnce)
                return;

            if (string.IsNullOrEmpty(AddressCityEntry.Text))
            {
                ShowWarning(SharedMessages.EnterCity);
                return;
            }

            ClearWarning();
            SaveEntry();
        });


        /// <summary>
        /// Only emptiness is checked here, so a non-empty zip in any format reaches SaveEntry;
        /// IsValid applies Validation.IsValidZip later.
        /// </summary>
        public Command AddressZipEntry_Unfocused => new Command(() =>
        {
            if (ViewModel.DisableUnfocusedEventOnce)
                return;

            if (string.IsNullOrEmpty(AddressZipEntry.Text))
            {
                ShowWarning(SharedMessages.EnterZip);
                return;
            }

            ClearWarning();
            SaveEntry();
        });

        private void LoadData()
        {
            // The marker is read before the text assignments below so that its value can be
            // written back afterwards.
            var storedAnswer = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "");
            AddressLine1Entry.Text = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id + "_LINE1", string.Empty);
            AddressLine2Entry.Text = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id + "_LINE2", string.Empty);
            AddressCityEntry.Text = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id + "_CITY", string.Empty);
            AddressZipEntry.Text = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id + "_ZIP", string.Empty);

            // Setting the texts above raises the TextChanged handlers, which clear a stored N/A.
            if (storedAnswer == "N/A")
                Utils.App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A");
                });

            // A stored state is matched against either the abbreviation or the full name, and
            // SaveEntry writes the abbreviation. When nothing matches, for example an empty stored
            // value, the label and SelectedState stay as they were.
            var stateString = ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id + "_STATE", string.Empty);
            var stateObj = ViewModel.StateList.FirstOrDefault(s => s.Abbreviation == stateString || s.Name == stateString);

            if (stateObj != null)
            {
                StateLabel.Text = stateObj.DisplayName;
                StateLabel.TextColor = UI.PelvomexBlue;
                ViewModel.SelectedState = stateObj;
            }

            // The TextChanged handlers fired by the assignments above can leave a warning showing,
            // such as EnterZip for an empty stored zip, so a freshly loaded question starts with
            // no warning.
            ClearWarning();
        }

        public override bool IsValid()
        {
            if (!ViewModel.UserHasInteractedWithTheQuestion)
                return false;

            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                return true;
            
            if (string.IsNullOrEmpty(AddressLine1Entry.Text))
                return false;

            if (string.IsNullOrEmpty(AddressCityEntry.Text))
                return false;

            if (ViewModel.SelectedState == null)
                return false;

            if (!Validation.IsValidZip(AddressZipEntry.Text))
                return false;

            return true;
        }

        /// <summary>
        /// This checks in the same order as IsValid and shows only the first failure. A missing
        /// state shows EnterZip because the state comes from the zip. Unlike IsValid, it does not
        /// look at UserHasInteractedWithTheQuestion.
        /// </summary>
        public override void ShowNecessaryWarning()
        {
            if (!ViewModel.Question.Options.Mandatory && ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                return;

            if (string.IsNullOrEmpty(AddressLine1Entry.Text))
            {
                ShowWarning(SharedMessages.EnterLine1);
                return;
            }

            if (string.IsNullOrEmpty(AddressCityEntry.Text))
            {
                ShowWarning(SharedMessages.EnterCity);
                return;
            }

            if (ViewModel.SelectedState == null)
            {
                ShowWarning(SharedMessages.EnterZip);
                return;
            }

            if (!Validation.IsValidZip(AddressZipEntry.Text))
            {
                ShowWarning(SharedMessages.EnterZip);
                return;
            }
        }

        /// <summary>
        /// Null texts become "" and the state becomes its abbreviation, and all five values go to
        /// UM in one RealmWrite. The bare-id N/A marker is not touched here.
        /// </summary>
        protected override void SaveEntry()
        {
            string line1 = string.IsNullOrEmpty(AddressLine1Entry.Text) ? "" : AddressLine1Entry.Text;
            string line2 = string.IsNullOrEmpty(AddressLine2Entry.Text) ? "" : AddressLine2Entry.Text;
            string city = string.IsNullOrEmpty(AddressCityEntry.Text) ? "" : AddressCityEntry.Text;
            string state = ViewModel.SelectedState == null ? "" : ViewModel.SelectedState.Abbreviation;
            string zip = string.IsNullOrEmpty(AddressZipEntry.Text) ? "" : AddressZipEntry.Text;

            Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id + "_LINE1", line1);
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id + "_LINE2", line2);
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id + "_CITY", city);
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id + "_STATE", state);
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id + "_ZIP", zip);
            });
        }

        /// <summary>
        /// The randomAnswer argument is passed to the base only, and the fields get fixed values.
        /// The state is derived from the fixed zip "80205" in the same way
        /// AddressZipEntry_TextChanged derives it, and then saved before the base runs.
        /// </summary>
        public override void FillRandom(string randomAnswer)
        {
            AddressLine1Entry.Text = "Address Line 1";
            AddressLine2Entry.Text = "Address Line 2";
            AddressCityEntry.Text = "City";

            AddressZipEntry.Text = "80205";
            AddressState state = AddressStates.GetStateFromZipCode(int.Parse(AddressZipEntry.Text));
            ViewModel.SelectedState = state;
            StateLabel.Text = state.DisplayName;
            StateLabel.TextColor = UI.PelvomexBlue;

            SaveEntry();
            base.FillRandom(randomAnswer);
        }

        /// <summary>
        /// This turns the border the destruction color and shows the message; ClearWarning undoes
        /// both.
        /// </summary>
        void ShowWarning(string message)
        {
            BorderContentView.BackgroundColor = UI.DestructionColor;
            WarningLabel.Text = message;
            WarningLabel.IsVisible = true;
        }

        protected override void ClearWarning()
        {
            BorderContentView.BackgroundColor = Color.White;
            WarningLabel.IsVisible = false;
        }

        protected override bool IsWarningVisible()
        {
            return WarningLabel.IsVisible;
        }

        public override void Focus()
        {
            if (string.IsNullOrEmpty(AddressLine1Entry.Text))
            {
                AddressLine1Entry.Focus();
                return;
            }

            if (string.IsNullOrEmpty(AddressCityEntry.Text))
            {
                AddressCityEntry.Focus();
                return;
            }

            if (ViewModel.SelectedState == null)
            {
                AddressZipEntry.Focus();
                return;
            }

            if (string.IsNullOrEmpty(AddressZipEntry.Text))
            {
                AddressZipEntry.Focus();
                return;
            }

            if (string.IsNullOrEmpty(AddressLine2Entry.Text))
            {
                AddressLine2Entry.Focus();
                return;
            }

            AddressLine1Entry.Focus();
        }

        /// <summary>
        /// The keyboard Completed handlers repeat the down-button order, and completing the zip
        /// tries to save.
        /// </summary>
        void AddressLine1Entry_Completed(object sender, EventArgs e)
        {
            AddressLine2Entry.Focus();
        }

        void AddressLine2Entry_Completed(object sender, EventArgs e)
        {
            AddressCityEntry.Focus();
        }

        void AddressCityEntry_Completed(object sender, EventArgs e)
        {
            AddressZipEntry.Focus();
        }

        void AddressZipEntry_Completed(object sender, EventArgs e)
        {
            TrySaveAnswer(true);
        }

        void AddressLine1Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                Utils.App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                });

            if (string.IsNullOrEmpty(AddressLine1Entry.Text))
            {
                ShowWarning(SharedMessages.EnterLine1);
                return;
            }

            ClearWarning();
        }

        void AddressLine2Entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                Utils.App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                });
        }

        void AddressCityEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                Utils.App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                });

            if (string.IsNullOrEmpty(AddressCityEntry.Text))
            {
                ShowWarning(SharedMessages.EnterCity);
                return;
            }

            ClearWarning();
        }

        /// <summary>
        /// For example, a valid "80205" is parsed to 80205 and looked up to set the state. A zip
        /// that fails IsValidZip, or one the lookup returns null for, resets the label to the
        /// "State" placeholder. Only an empty zip shows a warning, so a malformed zip clears it.
        /// </summary>
        void AddressZipEntry_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (ViewModel.Form.Assessment.MeVa(ViewModel.Question.Id, "") == "N/A")
                Utils.App.RealmWrite(() =>
                {
                    ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "");
                });

            if (string.IsNullOrEmpty(AddressZipEntry.Text))
            {
                ShowWarning(SharedMessages.EnterZip);
                return;
            }

            if (Validation.IsValidZip(AddressZipEntry.Text))
            {
                AddressState state = AddressStates.GetStateFromZipCode(int.Parse(AddressZipEntry.Text));

                if (state != null)
                {
                    ViewModel.SelectedState = state;
                    StateLabel.Text = state.DisplayName;
                    StateLabel.TextColor = UI.PelvomexBlue;
                }
                else
                {
                    ViewModel.SelectedState = null;
                    StateLabel.Text = "State";
                    StateLabel.TextColor = UI.PlaceholderColor;
                }
            }
            else
            {
                ViewModel.SelectedState = null;
                StateLabel.Text = "State";
                StateLabel.TextColor = UI.PlaceholderColor;
            }

            ClearWarning();
        }

        void NaButton_Tapped(object sender, EventArgs e)
        {
            ViewModel.UserHasInteractedWithTheQuestion = true;
            AddressLine1Entry.Text = "N/A";
            AddressLine2Entry.Text = "";
            AddressCityEntry.Text = "";
            StateLabel.Text = "State";
            StateLabel.TextColor = UI.PlaceholderColor;
            ViewModel.SelectedState = null;
            AddressZipEntry.Text = "";

            Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.UM(ViewModel.Question.Id, "N/A");
            });

            TrySaveAnswer(true);
        }

        /// <summary>
        /// Setting the texts fires the TextChanged handlers, which also replace a stored N/A marker
        /// with "".
        /// </summary>
        public override void ResetVisualState()
        {
            AddressLine1Entry.Text = "";
            AddressLine2Entry.Text = "";
            AddressCityEntry.Text = "";
            StateLabel.Text = "State";
            StateLabel.TextColor = UI.PlaceholderColor;
            ViewModel.SelectedState = null;
            AddressZipEntry.Text = "";

            base.ResetVisualState();
        }

        /// <summary>
        /// Only the five suffixed keys are removed here; the bare question id key is left for
        /// base.RemoveData.
        /// </summary>
        public override void RemoveData()
        {
            Utils.App.RealmWrite(() =>
            {
                ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id + "_LINE1");
                ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id + "_LINE2");
                ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id + "_CITY");
                ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id + "_STATE");
                ViewModel.Form.Assessment.RemoveMeasurementByName(ViewModel.Question.Id + "_ZIP");
            });

            base.RemoveData();
        }
    }
}

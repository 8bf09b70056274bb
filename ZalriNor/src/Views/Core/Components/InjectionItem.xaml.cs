/*
 * Injection row with a header, a description, a checkbox and three side buttons that records the
 * chosen side. Ticking the checkbox reveals the location entry and the side buttons. Tapping a
 * button highlights it, resets the other two and writes its side index to the form's assessment
 * under MeasurementName.
 */
using static ZalriNor.Data.Utils;
using ZalriNor.Surveys;

using Xamarin.Forms;

namespace ZalriNor.Views.Core.Components
{
    public partial class InjectionItem : StackLayout
    {
        readonly PelvomexForm _form;
        readonly string _prefix;
        readonly string _id;

        /// <summary>
        /// Key for the stored side, made by joining the two strings; for example, prefix "a" and id
        /// "1" give "a1".
        /// </summary>
        public string MeasurementName => _prefix + _id;
        public bool IsChecked => checkBox.IsChecked;
        public string LocationText => locationEntry.Text;
        public Entry LocationEntry => locationEntry;

        public InjectionItem(
            PelvomexForm form,
            string prefix,
            string id,
            string headerText,
            string descriptionText)
        {
            InitializeComponent();

            _id = id;
            _form = form;
            _prefix = prefix;

            headerLabel.Text = headerText;
            descriptionLabel.Text = descriptionText;

            SetupInjectionButton();
        }

        void SetupInjectionButton()
        {
            // Taps map to side indices 0, 1 and 2, the same numbers ChooseSide compares to pick
            // the highlighted button.
            leftButton.GestureRecognizers.Add(new TapGestureRecognizer {
                Command = new Command(() => ChooseSide(0))
            });
            rightButton.GestureRecognizers.Add(new TapGestureRecognizer {
                Command = new Command(() => ChooseSide(1))
            });
            blButton.GestureRecognizers.Add(new TapGestureRecognizer {
                Command = new Command(() => ChooseSide(2))
            });
            // The location and side controls are visible only while the box is ticked. Unticking
            // hides them but leaves any side already written.
            checkBox.CheckedChanged += (_, _) => {
                locationStack.IsVisible = checkBox.IsChecked;
                buttonGrid.IsVisible = checkBox.IsChecked;
            };
        }

        void ChooseSide(int number)
        {
            // The matching button gets a #488ccb background with white text, and the other two get
            // white with #488ccb text.
            leftButton.BackgroundColor = number == 0 ? Color.FromHex("#488ccb") : Color.White;
            ((Label)leftButton.Content).TextColor  = number == 0 ? Color.White   : Color.FromHex("#488ccb");

            rightButton.BackgroundColor = number == 1 ? Color.FromHex("#488ccb") : Color.White;
            ((Label)rightButton.Content).TextColor  = number == 1 ? Color.White   : Color.FromHex("#488ccb");

            blButton.BackgroundColor = number == 2 ? Color.FromHex("#488ccb") : Color.White;
            ((Label)blButton.Content).TextColor  = number == 2 ? Color.White   : Color.FromHex("#488ccb");

            // The update goes through App.RealmWrite, passing the raw side index under the key
            // from MeasurementName.
            App.RealmWrite(() => _form.Assessment.UM(MeasurementName, number));
        }
    }
}

/*
 * Builds a date input from eight single-character entries laid out as MM, DD and YYYY, and keeps a
 * bindable nullable date in step with them. Typed digits flow through the entry callbacks into
 * TryParseDate, which checks them digit by digit through a chain of IsEntryNValid methods, sets
 * WarningMessage on the first bad digit, and stores either the parsed date or null. A date set
 * from outside goes the other way, through DisplayDateTime, which writes its digits back into the
 * boxes. The Up, Down and Done commands given to the group are copied onto every entry, and focus
 * moves forward and back between neighbouring entries.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalriNor.Resources;

namespace ZalriNor.Views.Core.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateEntryGroup : ContentView
    {
        /// <summary>
        /// Links Entry1 to Entry8 into a chain: each of the first seven gets a forward command to
        /// its successor, each of the last seven gets a back command to its predecessor, and all
        /// eight share one width.
        /// </summary>
        public DateEntryGroup()
        {
            // Must run first, because the named entries used below are created here and are null
            // before it.
            InitializeComponent();

            // Move to next entry command
            Entry1.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry2));
            Entry2.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry3));
            Entry3.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry4));
            Entry4.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry5));
            Entry5.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry6));
            Entry6.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry7));
            Entry7.MoveToNextEntry = new Command(args => MoveToNextEntry(args, Entry8));

            // Move back one entry
            Entry2.MoveBackOneEntry = new Command(() => Entry1.Focus());
            Entry3.MoveBackOneEntry = new Command(() => Entry2.Focus());
            Entry4.MoveBackOneEntry = new Command(() => Entry3.Focus());
            Entry5.MoveBackOneEntry = new Command(() => Entry4.Focus());
            Entry6.MoveBackOneEntry = new Command(() => Entry5.Focus());
            Entry7.MoveBackOneEntry = new Command(() => Entry6.Focus());
            Entry8.MoveBackOneEntry = new Command(() => Entry7.Focus());

            // Each box is sized to one Medium label character, and on Android six more units are
            // added to that same width.
            var entryWidth = Device.GetNamedSize(NamedSize.Medium, typeof(Xamarin.Forms.Label)) + (Device.RuntimePlatform == Device.Android ? 6 : 0);
            Entry1.WidthRequest = entryWidth;
            Entry2.WidthRequest = entryWidth;
            Entry3.WidthRequest = entryWidth;
            Entry4.WidthRequest = entryWidth;
            Entry5.WidthRequest = entryWidth;
            Entry6.WidthRequest = entryWidth;
            Entry7.WidthRequest = entryWidth;
            Entry8.WidthRequest = entryWidth;

        }

        /// <summary>
        /// Reading Date is not a plain getter: it first re-runs the full eight-digit check. The
        /// value returned therefore reflects what the boxes show right now, and a read can change
        /// WarningMessage or replace a bound date with null while the boxes are incomplete.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                TryParseDate();
                return (DateTime?)GetValue(DateProperty);
            }
            set
            {
                // Storing the value fires DatePropertyChanged only when the value differs, so the
                // explicit DisplayDateTime call below also covers setting the same date again.
                SetValue(DateProperty, value);
                DisplayDateTime(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Reads the stored value without the re-parse that the Date getter performs, so it leaves
        /// WarningMessage and the stored date untouched.
        /// </summary>
        public DateTime? DateFromDateProperty { get { return (DateTime?)GetValue(DateProperty); } }

        /// <summary>
        /// Every change to this property, whether from the setter, a binding or TryParseDate, runs
        /// DatePropertyChanged, which redraws the boxes.
        /// </summary>
        public static readonly BindableProperty DateProperty =
              BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(DateEntryGroup), propertyChanged: DatePropertyChanged, defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Executed with the group itself as parameter, after Input_Completed has re-parsed all
        /// eight digits.
        /// </summary>
        public static readonly BindableProperty InputCompletedProperty = BindableProperty.Create(
            nameof(InputCompleted),
            typeof(ICommand),
            typeof(DateEntryGroup),
                defaultValue: default(ICommand),
            propertyChanged: null);
        public ICommand InputCompleted
        {
            get { return (ICommand)GetValue(InputCompletedProperty); }
            set { SetValue(InputCompletedProperty, value); }
        }


        /// <summary>
        /// The group does not execute this command itself; DoneButtonTappedPropertyPropertyChanged
        /// hands each new value to all eight entries.
        /// </summary>
        public static readonly BindableProperty DoneButtonTappedProperty = BindableProperty.Create(
            nameof(DoneButtonTapped), typeof(ICommand),
            typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: DoneButtonTappedPropertyPropertyChanged);

        public ICommand DoneButtonTapped
        {
            get { return (ICommand)GetValue(DoneButtonTappedProperty); }
            set { SetValue(DoneButtonTappedProperty, value); }
        }

        /// <summary>
        /// Executed with the group as parameter whenever any single entry gains focus, through
        /// EntryFocused.
        /// </summary>
        public static readonly BindableProperty FocusedProperty = BindableProperty.Create(
             nameof(Focused), typeof(ICommand),
             typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: null);

        public ICommand Focused
        {
            get { return (ICommand)GetValue(FocusedProperty); }
            set { SetValue(FocusedProperty, value); }
        }

        /// <summary>
        /// Each read builds a new Command. Its parameter must be the SingleCharacterEntry that
        /// gained focus, because it is cast and its text is read directly.
        /// </summary>
        public Command EntryFocused
        {
            get
            {
                return new Command(sender => 
                {
                    Focused?.Execute(this);

                    SingleCharacterEntry e = sender as SingleCharacterEntry;

                    // Places the cursor after an existing character, for example at position 1 for
                    // "7", so further input lands at the end.
                    if (!string.IsNullOrEmpty(e.Text))
                    {
                        e.CursorPosition = e.Text.Length;
                    }
                });
            }
        }

        public static readonly BindableProperty UnfocusedProperty = BindableProperty.Create(
             nameof(Unfocused), typeof(ICommand),
             typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: null);

        public ICommand Unfocused
        {
            get { return (ICommand)GetValue(UnfocusedProperty); }
            set { SetValue(UnfocusedProperty, value); }
        }

        /// <summary>
        /// The sender is the entry that lost focus. Passing it limits validation to that entry and
        /// the ones before it, so leaving an early box gives no warning about later boxes that are
        /// still empty. Unfocused then receives the entry, not the group.
        /// </summary>
        public Command EntryUnfocused
        {
            get
            {
                return new Command(sender =>
                {
                    TryParseDate((SingleCharacterEntry)sender);
                    Unfocused?.Execute(sender);
                    
                });
            }
        }

        public static readonly BindableProperty TextChangedProperty = BindableProperty.Create(
             nameof(TextChanged), typeof(ICommand),
             typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: null);

        public ICommand TextChanged
        {
            get { return (ICommand)GetValue(TextChangedProperty); }
            set { SetValue(TextChangedProperty, value); }
        }

        /// <summary>
        /// Validates on every keystroke up to the changed box only. For example, "1" then "1" in
        /// the month boxes gives month 11, which passes; the date parse still fails because the
        /// later boxes are empty, and no warning appears because the string is shorter than ten
        /// characters.
        /// </summary>
        public Command EntryTextChanged
        {
            get
            {
                return new Command(sender =>
                {
                    TryParseDate((SingleCharacterEntry)sender);
                    TextChanged?.Execute(sender);
                });
            }
        }

        /// <summary>
        /// Holds the text from the first failed digit check. It is cleared only when a validation
        /// run passes, and a failed date parse on an incomplete string leaves it as it is.
        /// </summary>
        public static readonly BindableProperty WarningMessageProperty = BindableProperty.Create(
            nameof(WarningMessage), typeof(string),
            typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: null);

        public string WarningMessage
        {
            get { return (string)GetValue(WarningMessageProperty); }
            set { SetValue(WarningMessageProperty, value); }
        }


        public static readonly BindableProperty DownButtonTappedProperty = BindableProperty.Create(
            nameof(DownButtonTapped), typeof(ICommand),
            typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: DownButtonTappedPropertyChanged);

        public ICommand DownButtonTapped
        {
            get { return (ICommand)GetValue(DownButtonTappedProperty); }
            set { SetValue(DownButtonTappedProperty, value); }
        }

        public static readonly BindableProperty UpButtonTappedProperty = BindableProperty.Create(
           nameof(UpButtonTapped), typeof(ICommand),
           typeof(DateEntryGroup), defaultBindingMode: BindingMode.OneWay, propertyChanged: UpButtonTappedPropertyChanged);

        public ICommand UpButtonTapped
        {
            get { return (ICommand)GetValue(UpButtonTappedProperty); }
            set { SetValue(UpButtonTappedProperty, value); }
        }

        /// <summary>
        /// Because DisplayDateTime returns early on null, clearing the date through this path
        /// leaves the boxes showing their digits. After a successful parse, the digits written back
        /// equal the typed ones.
        /// </summary>
        static void DatePropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            (bindable as DateEntryGroup).DisplayDateTime((DateTime?)newValue);
        }

        /// <summary>
        /// Copies the command onto all eight entries, so every box triggers the same handler. A
        /// null new value is skipped, and the entries keep the earlier command.
        /// </summary>
        static void DownButtonTappedPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            var control = bindable as DateEntryGroup;

            if (newValue != null)
            {
                var command = (ICommand)newValue;
                control.Entry1.DownButtonTapped = command;
                control.Entry2.DownButtonTapped = command;
                control.Entry3.DownButtonTapped = command;
                control.Entry4.DownButtonTapped = command;
                control.Entry5.DownButtonTapped = command;
                control.Entry6.DownButtonTapped = command;
                control.Entry7.DownButtonTapped = command;
                control.Entry8.DownButtonTapped = command;
            }
        }

        /// <summary>
        /// Same fan-out as DownButtonTappedPropertyChanged, applied to the up command.
        /// </summary>
        static void UpButtonTappedPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            var control = bindable as DateEntryGroup;

            if (newValue != null)
            {
                var command = (ICommand)newValue;
                control.Entry1.UpButtonTapped = command;
                control.Entry2.UpButtonTapped = command;
                control.Entry3.UpButtonTapped = command;
                control.Entry4.UpButtonTapped = command;
                control.Entry5.UpButtonTapped = command;
                control.Entry6.UpButtonTapped = command;
                control.Entry7.UpButtonTapped = command;
                control.Entry8.UpButtonTapped = command;
            }
        }

        /// <summary>
        /// Same fan-out again for the done command, with a null value likewise skipped.
        /// </summary>
        static void DoneButtonTappedPropertyPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
        {
            var control = bindable as DateEntryGroup;
            if (newValue != null)
            {
                var command = (ICommand)newValue;
                control.Entry1.DoneButtonTapped = command;
                control.Entry2.DoneButtonTapped = command;
                control.Entry3.DoneButtonTapped = command;
                control.Entry4.DoneButtonTapped = command;
                control.Entry5.DoneButtonTapped = command;
                control.Entry6.DoneButtonTapped = command;
                control.Entry7.DoneButtonTapped = command;
                control.Entry8.DoneButtonTapped = command;
            }
        }

        /// <summary>
        /// True only when every box has some text. It does not check that the digits form a valid
        /// date.
        /// </summary>
        public bool AllEntriesAreComplete()
        {
            if (string.IsNullOrEmpty(Entry1.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry2.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry3.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry4.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry5.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry6.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry7.Text)) { return false; }
            if (string.IsNullOrEmpty(Entry8.Text)) { return false; }

            return true;
        }

        /// <summary>
        /// True only when no box has text. When both this and AllEntriesAreComplete are false, the
        /// date is partly typed.
        /// </summary>
        public bool AllEntriesAreEmpty()
        {
            if (!string.IsNullOrEmpty(Entry1.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry2.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry3.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry4.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry5.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry6.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry7.Text)) { return false; }
            if (!string.IsNullOrEmpty(Entry8.Text)) { return false; }

            return true;
        }

        /// <summary>
        /// Focuses the given entry first. If the command was executed with a string, that string
        /// then replaces the entry's text; a null parameter only moves focus.
        /// </summary>
        void MoveToNextEntry(object args, SingleCharacterEntry entry)
        {
            entry.Focus();

            if(args != null)
            {
                entry.Text = (string)args;
            }
        }

        /// <summary>
        /// Focuses the first empty box in order, so a partly typed date resumes where typing
        /// stopped; for example, with "0" and "3" typed, Entry3 gets focus. If Entry1 to Entry7 are
        /// all filled, Entry8 is focused whether or not it is empty.
        /// </summary>
        public void Focus()
        {
            // Returns true only for an empty entry, after focusing it, which ends the scan.
            bool ShouldFocus(InputView entry)
            {
                if(!string.IsNullOrEmpty(entry.Text))
                {
                    return false;
                }
                else
                {
                    entry.Focus();
                    return true;
                }


                
            }

            if (ShouldFocus(Entry1)) { return; }
            if (ShouldFocus(Entry2)) { return; }
            if (ShouldFocus(Entry3)) { return; }
            if (ShouldFocus(Entry4)) { return; }
            if (ShouldFocus(Entry5)) { return; }
            if (ShouldFocus(Entry6)) { return; }
            if (ShouldFocus(Entry7)) { return; }

            Entry8.Focus();
        }

        /// <summary>
        /// Checks every box rather than stopping at the first match, so whichever entries report
        /// focus all lose it.
        /// </summary>
        public void Unfocus()
        {
            if (Entry1.IsFocused) { Entry1.Unfocus(); }
            if (Entry2.IsFocused) { Entry2.Unfocus(); }
            if (Entry3.IsFocused) { Entry3.Unfocus(); }
            if (Entry4.IsFocused) { Entry4.Unfocus(); }
            if (Entry5.IsFocused) { Entry5.Unfocus(); }
            if (Entry6.IsFocused) { Entry6.Unfocus(); }
            if (Entry7.IsFocused) { Entry7.Unfocus(); }
            if (Entry8.IsFocused) { Entry8.Unfocus(); }
        }

        /// <summary>
        /// Blanks the boxes before clearing Date. The null date makes DisplayDateTime return early,
        /// so the blank text stays.
        /// </summary>
        public void ClearEntries()
        {
            Entry1.Text = "";
            Entry2.Text = "";
            Entry3.Text = "";
            Entry4.Text = "";
            Entry5.Text = "";
            Entry6.Text = "";
            Entry7.Text = "";
            Entry8.Text = "";
            Date = null;
        }

        /// <summary>
        /// Splits the date into invariant-culture digits, one per box. For example, 7 March 2024
        /// gives 0,3,0,7,2,0,2,4. The "yyyy" format pads years below 1000 with zeros, so four year
        /// digits exist. A null date leaves the boxes untouched.
        /// </summary>
        public void DisplayDateTime(DateTime? date)
        {
            if (!date.HasValue) { return; }

            var months = date.Value.ToString("MM", System.Globalization.CultureInfo.InvariantCulture).ToCharArray();
            var days = date.Value.ToString("dd", System.Globalization.CultureInfo.InvariantCulture).ToCharArray();
            var years = date.Value.ToString("yyyy", System.Globalization.CultureInfo.InvariantCulture).ToCharArray();

            Entry1.Text = months[0].ToString();
            Entry2.Text = months[1].ToString();
            Entry3.Text = days[0].ToString();
            Entry4.Text = days[1].ToString();
            Entry5.Text = years[0].ToString();
            Entry6.Text = years[1].ToString();
            Entry7.Text = years[2].ToString();
            Entry8.Text = years[3].ToString();
        }

        /// <summary>
        /// With no sender, every digit is checked, because IsEntry8Valid calls each earlier check
        /// in turn. With a sender, only that entry's check runs, and it still covers the entries
        /// before it. A sender that is none of the eight passes. On failure, WarningMessage keeps
        /// the text set by the failing check.
        /// </summary>
        bool ValidateInputs(SingleCharacterEntry entry)
        {
            if (entry == null)
            {
                if (IsEntry8Valid(out _))
                {
                    WarningMessage = null;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            if (entry == Entry1 && !IsEntry1Valid(out _)) { return false; }
            if (entry == Entry2 && !IsEntry2Valid(out _)) { return false; }
            if (entry == Entry3 && !IsEntry3Valid(out _)) { return false; }
            if (entry == Entry4 && !IsEntry4Valid(out _)) { return false; }
            if (entry == Entry5 && !IsEntry5Valid(out _)) { return false; }
            if (entry == Entry6 && !IsEntry6Valid(out _)) { return false; }
            if (entry == Entry7 && !IsEntry7Valid(out _)) { return false; }
            if (entry == Entry8 && !IsEntry8Valid(out _)) { return false; }

            WarningMessage = null;
            return true;
        }

        /// <summary>
        /// Works in two stages. The digit checks reject clearly wrong input and set a specific
        /// warning, then TryParseExact decides whether the digits form a real day. For example,
        /// 0,2,3,0,2,0,2,4 passes every digit check (month 2, day 30, year 2024) but fails the
        /// parse, so Date becomes null and the invalid-date warning is shown.
        /// </summary>
        public void TryParseDate(SingleCharacterEntry sender = null)
        {
            if (ValidateInputs(sender))
            {
                var month = Entry1.Text + Entry2.Text;
                var day = Entry3.Text + Entry4.Text;
                var year = Entry5.Text + Entry6.Text + Entry7.Text + Entry8.Text;
                // Empty boxes make this string shorter than ten characters, and such a string
                // cannot match MM/dd/yyyy.
                var dateString = month + "/" + day + "/" + year;

                if (DateTime.TryParseExact(dateString, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var result))
                {
                    // Uses SetValue rather than the Date setter, which skips the setter's extra
                    // DisplayDateTime and OnPropertyChanged calls. DatePropertyChanged still runs
                    // and writes back the same digits.
                    SetValue(DateProperty, result);
                }
                else
                {
                    SetValue(DateProperty, null);

                    // With one character per box, ten characters means all eight are filled, so
                    // the date is complete but not a real day. Partly typed dates fail here
                    // without a warning.
                    if(dateString.Length == 10)
                    {
                        WarningMessage = SharedMessages.PleaseEnterValidDate;
                    }
                }
            }
            else
            {
                // A failed digit check also clears the stored date, so the date does not keep a
                // value the boxes no longer show.
                SetValue(DateProperty, null);
            }
        }

        /// <summary>
        /// Unlike the focus and text callbacks, this checks all eight digits. An incomplete date
        /// therefore fails here and sets a warning before InputCompleted runs with the group.
        /// </summary>
        void Input_Completed(object sender, EventArgs e)
        {
            TryParseDate();

            InputCompleted?.Execute(this);
        }

        /// <summary>
        /// The first month digit must be 0 or 1, since months run from 01 to 12. The out value is
        /// the digit itself, and an empty box fails the parse and warns.
        /// </summary>
        bool IsEntry1Valid(out int result)
        {
            result = 0;
            if(int.TryParse(Entry1.Text, out var month1) && month1 >= 0 && month1 <= 1)
            {
                result = month1;
                return true;
            }

            WarningMessage = SharedMessages.PleaseEnterValidMonth;
            return false;
        }

        /// <summary>
        /// Rechecks Entry1 first, then combines the two digits. For example, 1 and 3 give 13 and
        /// fail, 0 and 0 give 0 and fail, and 1 and 2 give 12 and pass.
        /// </summary>
        bool IsEntry2Valid(out int result)
        {
            result = 0;

            if (!IsEntry1Valid(out var month1)) { return false; }

            if (!int.TryParse(Entry2.Text, out var month2))
            {
                WarningMessage = SharedMessages.PleaseEnterValidMonth;
                return false;
            }

            var month = month1 * 10 + month2;

            if (month >= 1 && month <= 12)
            {
                result = month;
                return true;
            }

            WarningMessage = SharedMessages.PleaseEnterValidMonth;
            return false;
        }

        /// <summary>
        /// The day tens digit must be 0 to 3. Checking the month first means a bad month reports
        /// the month warning rather than a day warning.
        /// </summary>
        bool IsEntry3Valid(out int result)
        {
            result = 0;

            if (!IsEntry2Valid(out _)) { return false; }

            if (int.TryParse(Entry3.Text, out var day1) && day1 >= 0 && day1 <= 3)
            {
                result = day1;
                return true;
            }

            WarningMessage = SharedMessages.PleaseEnterValidDay;
            return false;
        }

        /// <summary>
        /// The 1 to 31 range ignores the month, so 31 April passes here and is caught by the date
        /// parse in TryParseDate.
        /// </summary>
        bool IsEntry4Valid(out int result)
        {
            result = 0;

            if (!IsEntry3Valid(out var day1)) { return false; }

            if (!int.TryParse(Entry4.Text, out var day2))
            {
                WarningMessage = SharedMessages.PleaseEnterValidDay;
                return false;
            }

            var day = day1 * 10 + day2;

            if (day >= 1 && day <= 31)
            {
                result = day;
                return true;
            }

            WarningMessage = SharedMessages.PleaseEnterValidDay;
            return false;
        }

        /// <summary>
        /// A thousands digit of 1 or 2 limits years to 1000 to 2999. The out value is already
        /// scaled, so 2 gives 2000.
        /// </summary>
        bool IsEntry5Valid(out int result)
        {
            result = 0;

            if (!IsEntry4Valid(out _)) { return false; }

            if (int.TryParse(Entry5.Text, out var year1) && year1 >= 1 && year1 <= 2)
            {
                result = year1 * 1000;
                return true;
            }

            WarningMessage = SharedMessages.PleaseEnterValidYear;
            return false;
        }

        /// <summary>
        /// Each later year check adds its digit at its place value to the running total from the
        /// check before, with no range on that digit. For 2024, this step gives 2000 + 0 × 100 =
        /// 2000.
        /// </summary>
        bool IsEntry6Valid(out int result)
        {
            result = 0;

            if (!IsEntry5Valid(out var year1)) { return false; }

            if (!int.TryParse(Entry6.Text, out var year2))
            {
                WarningMessage = SharedMessages.PleaseEnterValidYear;
                return false;
            }

            result = year1 + year2 * 100;

            return true;
        }

        /// <summary>
        /// Adds the tens digit, for example 2000 + 2 × 10 = 2020.
        /// </summary>
        bool IsEntry7Valid(out int result)
        {
            result = 0;

            if (!IsEntry6Valid(out var year1)) { return false; }

            if (!int.TryParse(Entry7.Text, out var year2))
            {
                WarningMessage = SharedMessages.PleaseEnterValidYear;
                return false;
            }

            result = year1 + year2 * 10;

            return true;
        }

        /// <summary>
        /// Ends the chain: success here means every earlier check passed too, which is why
        /// ValidateInputs uses this check alone for a full run. It adds the units digit, so 2020 +
        /// 4 = 2024, though callers discard the total.
        /// </summary>
        bool IsEntry8Valid(out int result)
        {
            result = 0;

            if (!IsEntry7Valid(out var year1)) { return false; }

            if (!int.TryParse(Entry8.Text, out var year2))
            {
                WarningMessage = SharedMessages.PleaseEnterValidYear;
                return false;
            }

            result = year1 + year2;

            return true;
        }
    }
}

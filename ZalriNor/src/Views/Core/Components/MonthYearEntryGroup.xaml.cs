/*
 * Collects a month and year as six single-character boxes, Entry3 and Entry4 for the month and
 * Entry5 to Entry8 for the year, and exposes the result as the bindable Date. The constructor
 * chains the boxes so that forward and back commands move focus along them. Date flows into the
 * boxes through DisplayDateTime and back out through TryParseDate, which validates the boxes left
 * to right, sets WarningMessage on failure and stores either the parsed DateTime or null. Focus,
 * unfocus and text-change events from the boxes re-parse first and then raise the group's own
 * commands, while the up, down and done commands are copied onto every box.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalriNor.Views.Core.Components
{
    public partial class MonthYearEntryGroup : ContentView
    {
        public MonthYearEntryGroup()
        {
            InitializeComponent();

            // Forward chain: each box's command focuses the next box and, when it is given a
            // string, makes that string the next box's text. Entry8 is last and gets no forward
            // command.
            Entry3.MoveToNextEntry = new Command(args =>
            {
                MoveToNextEntry(args, Entry4);
            });
            Entry4.MoveToNextEntry = new Command(args =>
            {
                MoveToNextEntry(args, Entry5);
            });
            Entry5.MoveToNextEntry = new Command(args =>
            {
                MoveToNextEntry(args, Entry6);
            });
            Entry6.MoveToNextEntry = new Command(args =>
            {
                MoveToNextEntry(args, Entry7);
            });
            Entry7.MoveToNextEntry = new Command(args =>
            {
                MoveToNextEntry(args, Entry8);
            });

            // Back chain, one box to the left. Entry3 is first and gets no back command.
            Entry4.MoveBackOneEntry = new Command(() => { Entry3.Focus(); });
            Entry5.MoveBackOneEntry = new Command(() => { Entry4.Focus(); });
            Entry6.MoveBackOneEntry = new Command(() => { Entry5.Focus(); });
            Entry7.MoveBackOneEntry = new Command(() => { Entry6.Focus(); });
            Entry8.MoveBackOneEntry = new Command(() => { Entry7.Focus(); });

            // All six boxes share one width: the medium named label size, plus 6 on Android.
            var character3WidthRequest = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) + (Device.RuntimePlatform == Device.Android ? 6 : 0);
            Entry3.WidthRequest = character3WidthRequest;
            Entry4.WidthRequest = character3WidthRequest;
            Entry5.WidthRequest = character3WidthRequest;
            Entry6.WidthRequest = character3WidthRequest;
            Entry7.WidthRequest = character3WidthRequest;
            Entry8.WidthRequest = character3WidthRequest;
        }
        
        /// <summary>
        /// Defaults to OneWay. The change callback writes a new value into the boxes, so a bound
        /// date appears in them.
        /// </summary>
        public static readonly BindableProperty DateProperty =
            BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(MonthYearEntryGroup), defaultValue: null, propertyChanged: DatePropertyChanged, defaultBindingMode: BindingMode.OneWay);

        public DateTime? Date
        {
            get
            {
                // Re-parses the current box text before reading, so Date follows what is typed
                // even if no box event has fired. As a result, reading Date can change
                // WarningMessage and the stored value.
                TryParseDate();
                return (DateTime?)GetValue(DateProperty);
            }
            set
            {
                SetValue(DateProperty, value);
                // Called directly as well as through the change callback, so the boxes are
                // rewritten even when the value equals the stored one and the callback does not
                // run.
                DisplayDateTime(value);
                OnPropertyChanged(nameof(Date));
            }
        }

        /// <summary>
        /// Reads the stored value without re-parsing, so unlike Date it has no effect on
        /// WarningMessage or the stored date.
        /// </summary>
        public DateTime? DateFromDateProperty
        {
            get
            {
                return (DateTime?)GetValue(DateProperty);
            }
        }

        /// <summary>
        /// Also runs when TryParseDate stores a value. A parsed date rewrites the same digits back
        /// into the boxes, while a stored null leaves partly typed text in place because
        /// DisplayDateTime ignores null.
        /// </summary>
        private static void DatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((MonthYearEntryGroup)bindable).DisplayDateTime((DateTime?)newValue);
        }

        /// <summary>
        /// No change callbacks: InputCompleted, Focused, Unfocused and TextChanged stay on the
        /// group and are executed by its own handlers.
        /// </summary>
        public static readonly BindableProperty InputCompletedProperty =
                BindableProperty.Create(nameof(InputCompleted), typeof(ICommand), typeof(MonthYearEntryGroup), null);

        /// <summary>
        /// The callback copies the command onto every box.
        /// </summary>
        public static readonly BindableProperty DoneButtonTappedProperty =
                BindableProperty.Create(nameof(DoneButtonTapped), typeof(ICommand), typeof(MonthYearEntryGroup), null, propertyChanged: DoneButtonTappedPropertyPropertyChanged);

        public static readonly BindableProperty FocusedProperty =
                BindableProperty.Create(nameof(Focused), typeof(ICommand), typeof(MonthYearEntryGroup), null);

        public static readonly BindableProperty UnfocusedProperty =
                BindableProperty.Create(nameof(Unfocused), typeof(ICommand), typeof(MonthYearEntryGroup), null);

        public static readonly BindableProperty TextChangedProperty =
                BindableProperty.Create(nameof(TextChanged), typeof(ICommand), typeof(MonthYearEntryGroup), null);

        public static readonly BindableProperty WarningMessageProperty =
                BindableProperty.Create(nameof(WarningMessage), typeof(string), typeof(MonthYearEntryGroup), null);

        public static readonly BindableProperty DownButtonTappedProperty =
                BindableProperty.Create(nameof(DownButtonTapped), typeof(ICommand), typeof(MonthYearEntryGroup), null, propertyChanged: DownButtonTappedPropertyChanged);

        public static readonly BindableProperty UpButtonTappedProperty =
                BindableProperty.Create(nameof(UpButtonTapped), typeof(ICommand), typeof(MonthYearEntryGroup), null, propertyChanged: UpButtonTappedPropertyChanged);

        public ICommand InputCompleted
        {
            get { return (ICommand)GetValue(InputCompletedProperty); }
            set { SetValue(InputCompletedProperty, value); }
        }

        public ICommand DoneButtonTapped
        {
            get { return (ICommand)GetValue(DoneButtonTappedProperty); }
            set { SetValue(DoneButtonTappedProperty, value); }
        }

        public ICommand Focused
        {
            get { return (ICommand)GetValue(FocusedProperty); }
            set { SetValue(FocusedProperty, value); }
        }

        public ICommand Unfocused
        {
            get { return (ICommand)GetValue(UnfocusedProperty); }
            set { SetValue(UnfocusedProperty, value); }
        }

        public ICommand TextChanged
        {
            get { return (ICommand)GetValue(TextChangedProperty); }
            set { SetValue(TextChangedProperty, value); }
        }

        public string WarningMessage
        {
            get { return (string)GetValue(WarningMessageProperty); }
            set { SetValue(WarningMessageProperty, value); }
        }

        public ICommand DownButtonTapped
        {
            get { return (ICommand)GetValue(DownButtonTappedProperty); }
            set { SetValue(DownButtonTappedProperty, value); }
        }

        public ICommand UpButtonTapped
        {
            get { return (ICommand)GetValue(UpButtonTappedProperty); }
            set { SetValue(UpButtonTappedProperty, value); }
        }

        /// <summary>
        /// Only a non-null command is copied, so setting this to null leaves the boxes holding
        /// their previous command. The same holds for the up and done commands below.
        /// </summary>
        private static void DownButtonTappedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                var group = (MonthYearEntryGroup)bindable;
                group.Entry3.DownButtonTapped = (ICommand)newValue;
                group.Entry4.DownButtonTapped = (ICommand)newValue;
                group.Entry5.DownButtonTapped = (ICommand)newValue;
                group.Entry6.DownButtonTapped = (ICommand)newValue;
                group.Entry7.DownButtonTapped = (ICommand)newValue;
                group.Entry8.DownButtonTapped = (ICommand)newValue;
            }
        }

        private static void UpButtonTappedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                var group = (MonthYearEntryGroup)bindable;
                group.Entry3.UpButtonTapped = (ICommand)newValue;
                group.Entry4.UpButtonTapped = (ICommand)newValue;
                group.Entry5.UpButtonTapped = (ICommand)newValue;
                group.Entry6.UpButtonTapped = (ICommand)newValue;
                group.Entry7.UpButtonTapped = (ICommand)newValue;
                group.Entry8.UpButtonTapped = (ICommand)newValue;
            }
        }

        private static void DoneButtonTappedPropertyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue != null)
            {
                var group = (MonthYearEntryGroup)bindable;
                group.Entry3.DoneButtonTapped = (ICommand)newValue;
                group.Entry4.DoneButtonTapped = (ICommand)newValue;
                group.Entry5.DoneButtonTapped = (ICommand)newValue;
                group.Entry6.DoneButtonTapped = (ICommand)newValue;
                group.Entry7.DoneButtonTapped = (ICommand)newValue;
                group.Entry8.DoneButtonTapped = (ICommand)newValue;
            }
        }

        /// <summary>
        /// Each get builds a new Command. Focused receives the group, not the box, and then the
        /// caret moves to the end of the focused box's text when it has any.
        /// </summary>
        public Command EntryFocused
        {
            get
            {
                return new Command(sender =>
                {
                    Focused?.Execute(this);
                    var entry = sender as SingleCharacterEntry;
                    if (!string.IsNullOrEmpty(entry.Text))
                    {
                        entry.CursorPosition = entry.Text.Length;
                    }
                });
            }
        }
        /// <summary>
        /// Parsing validates only the sender box and the boxes before it. Unfocused then receives
        /// the box itself, not the group.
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
        /// <summary>
        /// Re-parses on every keystroke, so Date and WarningMessage track typing as it happens.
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
        /// Checks only that no box is empty. The digits themselves are not validated here.
        /// </summary>
        public bool AllEntriesAreComplete()
        {
            if (string.IsNullOrEmpty(Entry3.Text)) return false;
            if (string.IsNullOrEmpty(Entry4.Text)) return false;
            if (string.IsNullOrEmpty(Entry5.Text)) return false;
            if (string.IsNullOrEmpty(Entry6.Text)) return false;
            if (string.IsNullOrEmpty(Entry7.Text)) return false;
            if (string.IsNullOrEmpty(Entry8.Text)) return false;
            return true;
        }

        public bool AllEntriesAreEmpty()
        {
            if (!string.IsNullOrEmpty(Entry3.Text)) return false;
            if (!string.IsNullOrEmpty(Entry4.Text)) return false;
            if (!string.IsNullOrEmpty(Entry5.Text)) return false;
            if (!string.IsNullOrEmpty(Entry6.Text)) return false;
            if (!string.IsNullOrEmpty(Entry7.Text)) return false;
            if (!string.IsNullOrEmpty(Entry8.Text)) return false;
            return true;
        }

        /// <summary>
        /// The box is focused before its text is set. With null args the next box is focused but
        /// its text is left unchanged.
        /// </summary>
        private void MoveToNextEntry(object args, SingleCharacterEntry entry)
        {
            entry.Focus();
            if (args != null)
                entry.Text = (string)args;
        }

        /// <summary>
        /// Focuses the first empty box, scanning month to year. For example, with "0" and "3"
        /// filled in, Entry5 gets focus. When all six boxes are filled, focus returns to Entry3.
        /// </summary>
        public void Focus()
        {
            bool shouldFocus(SingleCharacterEntry entry)
            {
                if (string.IsNullOrEmpty(entry.Text))
                {
                    entry.Focus();
                    return true;
                }
                else { return false; }
            }

            if (shouldFocus(Entry3)) { return; }
            if (shouldFocus(Entry4)) { return; }
            if (shouldFocus(Entry5)) { return; }
            if (shouldFocus(Entry6)) { return; }
            if (shouldFocus(Entry7)) { return; }
            if (shouldFocus(Entry8)) { return; }
            Entry3.Focus();
        }

        /// <summary>
        /// Unfocuses only the boxes that report focus.
        /// </summary>
        public void Unfocus()
        {
            if (Entry3.IsFocused) Entry3.Unfocus();
            if (Entry4.IsFocused) Entry4.Unfocus();
            if (Entry5.IsFocused) Entry5.Unfocus();
            if (Entry6.IsFocused) Entry6.Unfocus();
            if (Entry7.IsFocused) Entry7.Unfocus();
            if (Entry8.IsFocused) Entry8.Unfocus();
        }

        public void ClearEntries()
        {
            Entry3.Text = "";
            Entry4.Text = "";
            Entry5.Text = "";
            Entry6.Text = "";
            Entry7.Text = "";
            Entry8.Text = "";
            // The setter's DisplayDateTime ignores null, so the cleared boxes stay empty while
            // property-changed is still raised.
            Date = null;
        }

        /// <summary>
        /// A null date leaves the boxes as they are. For example, March 2024 fills the boxes with
        /// "0", "3", "2", "0", "2", "4".
        /// </summary>
        public void DisplayDateTime(DateTime? date)
        {
            if (date == null)
                return;

            // "MM" and "yyyy" always give two and four characters, so indexing up to 1 and 3 stays
            // in range. The invariant culture matches the parse in TryParseDate.
            var monthChars = date.Value.ToString("MM", System.Globalization.CultureInfo.InvariantCulture).ToCharArray();
            var yearChars = date.Value.ToString("yyyy", System.Globalization.CultureInfo.InvariantCulture).ToCharArray();

            Entry3.Text = monthChars[0].ToString();
            Entry4.Text = monthChars[1].ToString();
            Entry5.Text = yearChars[0].ToString();
            Entry6.Text = yearChars[1].ToString();
            Entry7.Text = yearChars[2].ToString();
            Entry8.Text = yearChars[3].ToString();
        }

        /// <summary>
        /// Returns true when the boxes pass validation. On success it clears WarningMessage; on
        /// failure the failing check has already set it.
        /// </summary>
        private bool ValidateInputs(SingleCharacterEntry entry)
        {
            int result;
            // A null sender comes from Date, Input_Completed or ClearEntries. It validates through
            // IsEntry8Valid, whose chain of calls covers all six boxes.
            if (entry == null)
            {
                if (IsEntry8Valid(out result))
                {
                    WarningMessage = null;
                    return true;
                }
                return false;
            }

            // Each check calls the one for the box before it, so a given sender is validated
            // together with every earlier box, but later boxes are not validated. A box that is
            // not one of the six passes.
            if (entry == Entry3 && !IsEntry3Valid(out result)) { return false; }
            if (entry == Entry4 && !IsEntry4Valid(out result)) { return false; }
            if (entry == Entry5 && !IsEntry5Valid(out result)) { return false; }
            if (entry == Entry6 && !IsEntry6Valid(out result)) { return false; }
            if (entry == Entry7 && !IsEntry7Valid(out result)) { return false; }
            if (entry == Entry8 && !IsEntry8Valid(out result)) { return false; }

            WarningMessage = null;
            return true;
        }

        /// <summary>
        /// Stores the parsed date on success and null otherwise. Both paths write through SetValue,
        /// so the change callback runs but the Date setter does not.
        /// </summary>
        private void TryParseDate(SingleCharacterEntry sender = null)
        {
            if (ValidateInputs(sender))
            {
                // For example, "0", "3", "2", "0", "2", "4" give "03/2024".
                var monthYearString = $"{Entry3.Text}{Entry4.Text}/{Entry5.Text}{Entry6.Text}{Entry7.Text}{Entry8.Text}";

                // TryParseExact with "MM/yyyy" needs exactly two month digits and four year
                // digits, so any empty box makes the parse fail and Date becomes null. The
                // invariant culture keeps the slash and the Gregorian year whatever the device.
                if (DateTime.TryParseExact(monthYearString, "MM/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime dt))
                {
                    SetValue(DateProperty, dt);
                    return;
                }
            }
            // Reached when validation fails or the exact parse fails, for instance when a later
            // box is still empty.
            SetValue(DateProperty, null);
        }

        /// <summary>
        /// Validates all six boxes before InputCompleted runs, so the handler sees an up-to-date
        /// Date. InputCompleted receives the group.
        /// </summary>
        void Input_Completed(object sender, EventArgs e)
        {
            TryParseDate();
            InputCompleted?.Execute(this);
        }

        /// <summary>
        /// The first month digit must parse to 0 or 1. An empty or non-numeric box fails and sets
        /// the month warning.
        /// </summary>
        private bool IsEntry3Valid(out int result)
        {
            result = 0;
            if (int.TryParse(Entry3.Text, out int textInt) && textInt >= 0 && textInt <= 1)
            {
                result = textInt;
                return true;
            }
            else
                WarningMessage = "please enter a valid month";
            return false;
        }

        /// <summary>
        /// Combines both month digits and accepts only 1 to 12. For example, "1","2" gives 12 and
        /// passes, "1","3" gives 13 and fails, and "0","0" gives 0 and fails. If Entry3 fails, its
        /// warning is kept.
        /// </summary>
        private bool IsEntry4Valid(out int result)
        {
            result = 0;
            if (IsEntry3Valid(out int entry3Int))
            {
                if (int.TryParse(Entry4.Text, out int textInt))
                {
                    var theResult = entry3Int * 10 + textInt;
                    if (theResult >= 1 && theResult <= 12)
                    {
                        result = theResult;
                        return true;
                    }
                    else
                        WarningMessage = "please enter a valid month";
                }
                else
                    WarningMessage = "please enter a valid month";
            }
            return false;
        }

        /// <summary>
        /// Re-checks the whole month first. The first year digit must be 1 or 2, and it starts the
        /// year as thousands, so "2" gives 2000. The month result is not carried into it.
        /// </summary>
        private bool IsEntry5Valid(out int result)
        {
            result = 0;
            if (IsEntry4Valid(out int entry4Int))
            {
                if (int.TryParse(Entry5.Text, out int textInt) && textInt >= 1 && textInt <= 2)
                {
                    result = textInt * 1000;
                    return true;
                }
                else
                    WarningMessage = "please enter a valid year";
            }
            return false;
        }

        /// <summary>
        /// Adds hundreds with no range check beyond parsing. For example, 2000 with "0" gives 2000.
        /// </summary>
        private bool IsEntry6Valid(out int result)
        {
            result = 0;
            if (IsEntry5Valid(out int entry5Int))
            {
                if (int.TryParse(Entry6.Text, out int textInt))
                {
                    result = entry5Int + textInt * 100;
                    return true;
                }
                else
                    WarningMessage = "please enter a valid year";
            }
            return false;
        }

        /// <summary>
        /// Adds tens, so 2000 with "2" gives 2020.
        /// </summary>
        private bool IsEntry7Valid(out int result)
        {
            result = 0;
            if (IsEntry6Valid(out int entry6Int))
            {
                if (int.TryParse(Entry7.Text, out int textInt))
                {
                    result = entry6Int + textInt * 10;
                    return true;
                }
                else
                    WarningMessage = "please enter a valid year";
            }
            return false;
        }

        /// <summary>
        /// Adds units, so 2020 with "4" gives 2024. Passing here means every box from Entry3 onward
        /// has been checked, because each check re-runs its predecessor.
        /// </summary>
        private bool IsEntry8Valid(out int result)
        {
            result = 0;
            if (IsEntry7Valid(out int entry7Int))
            {
                if (int.TryParse(Entry8.Text, out int textInt))
                {
                    result = entry7Int + textInt;
                    return true;
                }
                else
                    WarningMessage = "please enter a valid year";
            }
            return false;
        }
    }
}

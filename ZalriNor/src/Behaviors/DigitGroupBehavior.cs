/*
 * Entry behaviours that rewrite the text on every change. One keeps only digits and splits them
 * into dashed groups of fixed sizes; the other keeps only letters, in upper case. Each handler
 * formats the new text and writes it back only when it differs. The TextChanged raised by that
 * write then finds nothing left to change, so the loop stops.
 */
using System.Linq;
using Xamarin.Forms;

namespace ZalriNor.Behaviors
{
    /// <summary>
    /// Rewrites an Entry's text as it is typed: keeps the digits and puts a dash after each group
    /// but the last, e.g. groups 3,3,4 turn "7203331111" into "720-333-1111".
    /// </summary>
    public class DigitGroupBehavior : Behavior<Entry>
    {
        /// <summary>
        /// Group sizes, in order. Their sum caps how many digits are kept, and an empty array makes
        /// every result empty.
        /// </summary>
        readonly int[] _groups;

        protected DigitGroupBehavior(params int[] groups)
        {
            _groups = groups;
        }

        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += OnTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(entry);
        }

        public string Format(string text)
        {
            // Non-digits are dropped and digits past the total are cut, so with groups 3,2,4 the
            // text "123-45-67890" keeps "123456789". Null reads as empty.
            var digits = new string((text ?? "").Where(char.IsDigit).Take(_groups.Sum()).ToArray());
            var result = "";
            var start = 0;
            // Stops when the digits run out, so a partial entry gets no trailing dash: groups
            // 3,3,4 and digits "72033" give "720", a dash, then "33".
            for (var i = 0; i < _groups.Length && start < digits.Length; i++)
            {
                var part = digits.Substring(start, System.Math.Min(_groups[i], digits.Length - start));
                start += part.Length;
                result += part;
                // The dash follows a full group only, so deleting back over it works.
                if (i < _groups.Length - 1 && part.Length == _groups[i] && start < digits.Length)
                    result += "-";
            }
            return result;
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            var formatted = Format(e.NewTextValue);
            if (entry.Text != formatted)
                entry.Text = formatted;
        }
    }

    public class PhoneNumberBehavior : DigitGroupBehavior
    {
        public PhoneNumberBehavior() : base(3, 3, 4) { }
    }

    public class SSNBehavior : DigitGroupBehavior
    {
        public SSNBehavior() : base(3, 2, 4) { }
    }

    /// <summary>
    /// Keeps only letters, in upper case.
    /// </summary>
    public class InitialsBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += OnTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(entry);
        }

        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            var entry = (Entry)sender;
            // char.IsLetter accepts letters of any script, and ToUpperInvariant upper-cases
            // without the current culture's rules.
            var initials = new string((e.NewTextValue ?? "").Where(char.IsLetter).ToArray()).ToUpperInvariant();
            if (entry.Text != initials)
                entry.Text = initials;
        }
    }
}

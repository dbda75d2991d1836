/*
 * Shows an Entry's text as a current-culture currency string while unfocused and as a bare decimal
 * while focused. It does this by rewriting Text on focus, on unfocus and on every text change made
 * while unfocused.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DALVIRA.Mobile.Shared.Behaviors
{
    public class EntryCurrencyBehavior : Behavior<Entry>
    {
        /// <summary>
        /// The entry this behavior is attached to; the handlers and the detach step all act on this
        /// stored instance.
        /// </summary>
        Entry _entry;

        protected override void OnAttachedTo(Entry entry)
        {
            _entry = entry;
            _entry.Focused += entry_Focused;
            _entry.Unfocused += entry_Unfocused;
            _entry.TextChanged += entry_TextChanged;

            // Text that is already present at attach time is formatted right away, since no focus
            // or change event has fired for it yet.
            if (_entry.Text?.Length > 0)
            {
                _entry.Text = formatText(_entry.Text);
            }

            base.OnAttachedTo(entry);
        }

        void entry_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Changes made while typing are left raw. Setting Text here raises TextChanged again,
            // but text holding "$" comes back unchanged from formatText, which stops the repeat.
            if (!_entry.IsFocused)
            {
                _entry.Text = formatText(_entry.Text);
            }
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            _entry.Focused -= entry_Focused;
            _entry.Unfocused -= entry_Unfocused;
            _entry.TextChanged -= entry_TextChanged;

            base.OnDetachingFrom(entry);
        }

        string formatText(object value)
        {
            // Text containing "$" counts as already formatted; other text that does not parse as
            // a decimal becomes empty.
            if (value != null && value.ToString().Contains("$"))
                return value.ToString();
            else
                return decimal.TryParse(value?.ToString(), NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out decimal result) ? result.ToString("C") : string.Empty;
        }

        string unformatText(object value)
        {
            // With en-US, "$1,234.50" parses to 1234.50 and returns as "1234.50", which keeps the
            // scale; unparsable text returns empty.
            if (decimal.TryParse(value?.ToString(), System.Globalization.NumberStyles.Currency, CultureInfo.CurrentCulture.NumberFormat, out decimal result))
            {
                return result.ToString();
            }
            return string.Empty;
        }

        void entry_Focused(object sender, FocusEventArgs e)
        {
            _entry.Text = unformatText(_entry.Text);
        }

        void entry_Unfocused(object sender, FocusEventArgs e)
        {
            _entry.Text = formatText(_entry.Text);
        }
    }
}

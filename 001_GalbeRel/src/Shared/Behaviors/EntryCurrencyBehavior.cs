/*
 * Shows an Entry's value as a current-culture currency string when the entry is unfocused, and as
 * a plain decimal while it is being edited. Attaching the behavior subscribes to the focus,
 * unfocus and text-change events and formats any text already present. Focusing strips the
 * formatting. Unfocusing, or a text change while unfocused, puts it back. Parsing uses
 * NumberStyles.Currency, so text that won't parse becomes empty.
 */
using System.Globalization;

namespace GalbeRel.Shared.Behaviors;

public class EntryCurrencyBehavior : Behavior<Entry>
{
    Entry _entry;

    protected override void OnAttachedTo(Entry entry)
    {
        _entry = entry;

        _entry.Focused += entry_Focused;
        _entry.Unfocused += entry_Unfocused;

        //This watches for when the Entry text changes
        _entry.TextChanged += entry_TextChanged;

        //Check to see if the input value already has a default value
        if (_entry.Text?.Length > 0)
        {
            _entry.Text = formatText(_entry.Text); //set the value to a decimal with commas
        }

        base.OnAttachedTo(entry);
    }

    void entry_TextChanged(object sender, TextChangedEventArgs e)
    {
        // Formatting is skipped while the user is typing so their keystrokes aren't rewritten;
        // values set from code or bindings while unfocused are still formatted.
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
        // Setting Text from inside a handler raises TextChanged again, and text that already
        // contains "$" is returned as is instead of being parsed a second time.
        if (value != null && value.ToString().Contains("$"))
        {
            return value.ToString();
        }

        if (string.IsNullOrEmpty(value?.ToString()))
        {
            return string.Empty;
        }
        else
        {
            NumberStyles style = NumberStyles.Currency;
            decimal outValue;
            if (decimal.TryParse(value?.ToString(), style, CultureInfo.CurrentCulture.NumberFormat, out outValue))
            {
                // Under an en-US culture, "1234.5" becomes "$1,234.50".
                return outValue.ToString("C"); //put 2 decimal places
            }
        }
        return string.Empty;
    }

    string unformatText(object value)
    {
        NumberStyles style = NumberStyles.Currency;
        decimal outValue;
        if (decimal.TryParse(value?.ToString(), style, CultureInfo.CurrentCulture.NumberFormat, out outValue))
        {
            // Decimal keeps the parsed scale, so "$1,234.50" becomes "1234.50" for editing.
            return outValue.ToString();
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

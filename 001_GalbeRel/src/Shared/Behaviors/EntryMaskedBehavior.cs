/*
 * Applies a text mask to an Entry through the Mask property. A non-empty mask replaces any
 * EntryMaskedBehavior on the entry with a new one whose MaskHelper is built from that mask. An
 * empty mask removes the behavior. While attached, each text change rewrites the entry's text
 * through the helper and moves the cursor to the end.
 */
using DALVIRA.Mobile.Shared.Helpers;

namespace GalbeRel.Shared.Behaviors;

public class EntryMaskedBehavior : Behavior<Entry>
{
    MaskHelper _maskHelper;

    public static string GetMask(BindableObject view)
    {
        return (string)view.GetValue(MaskProperty);
    }

    public static void SetMask(BindableObject view, string value)
    {
        view.SetValue(MaskProperty, value);
    }

    public static readonly BindableProperty MaskProperty = BindableProperty.Create("Mask", typeof(string), typeof(EntryMaskedBehavior), string.Empty,
                                                                                   BindingMode.OneWay, null, propertyChanged: maskPropertyChanged);

    private static void maskPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        var entry = bindableObject as Entry;

        if (entry is not null)
        {
            var maskMask = (string)newValue;

            if (!string.IsNullOrEmpty(maskMask))
            {
                // The mask is fixed in this instance's helper. Any existing masked behavior is
                // removed first.
                var existing = entry.Behaviors.FirstOrDefault(b => b is EntryMaskedBehavior);
                // Removing the earlier instance first means changing the mask swaps helpers
                // instead of stacking a second TextChanged handler.
                if (existing is not null)
                {
                    entry.Behaviors.Remove(existing);
                }
                // _maskHelper is only assigned here, so the text handler depends on the behavior
                // having been created through the Mask property.
                EntryMaskedBehavior behavior = new() { _maskHelper = new MaskHelper(maskMask) };
                entry.Behaviors.Add(behavior);
            }
            else
            {
                var toRemove = entry.Behaviors.FirstOrDefault(b => b is EntryMaskedBehavior);
                if (toRemove is not null)
                {
                    entry.Behaviors.Remove(toRemove);
                }
            }
        }

    }

    protected override void OnAttachedTo(Entry entry)
    {
        entry.TextChanged += onEntryTextChanged;
        base.OnAttachedTo(entry);
    }

    protected override void OnDetachingFrom(Entry entry)
    {
        entry.TextChanged -= onEntryTextChanged;
        base.OnDetachingFrom(entry);
    }

    void onEntryTextChanged(object sender, TextChangedEventArgs args)
    {
        var entry = sender as Entry;
        // Assigning Text raises TextChanged again, so this handler also receives its own masked
        // output.
        entry.Text = _maskHelper.GetMaskedText(entry.Text);
        // The masked text can be longer or shorter than what was typed, so the cursor is placed
        // after the last character.
        entry.CursorPosition = entry.Text.Length;
    }
}

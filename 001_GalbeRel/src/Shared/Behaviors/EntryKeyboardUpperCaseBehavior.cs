/*
 * Forces an attached Entry's keyboard to capitalize every character while the user types.
 */
namespace GalbeRel.Shared.Behaviors;

public class EntryKeyboardUpperCaseBehavior : Behavior<Entry>
{
    protected override void OnAttachedTo(Entry entry)
    {
        entry.Keyboard = Microsoft.Maui.Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
        base.OnAttachedTo(entry);
    }
}

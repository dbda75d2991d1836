/*
 * Sets the attached Entry's keyboard so that every typed character is capitalized.
 */
using Xamarin.Forms;

namespace DALVIRA.Mobile.Shared.Behaviors
{
    public class EntryKeyboardUpperCaseBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry entry)
        {
            entry.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
            base.OnAttachedTo(entry);
        }
    }
}

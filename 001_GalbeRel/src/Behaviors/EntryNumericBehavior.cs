/*
 * Moves focus from an Entry to another element when the user completes input, on iOS only. On
 * attach under iOS it adds a resolved effect and subscribes to Completed. The handler focuses
 * whatever Element is bound. The entry is kept in a field so that detaching can unsubscribe the
 * same handler.
 */
using Microsoft.Maui.Layouts;

namespace GalbeRel.Behaviors
{
    public class EntryNumericBehavior : Behavior<Entry>
    {
        public EntryNumericBehavior() { }
        public VisualElement Element
        {
            get { return (VisualElement)GetValue(ElementProperty); }
            set { SetValue(ElementProperty, value); }
        }
        public static readonly BindableProperty ElementProperty = BindableProperty.Create(nameof(Element), typeof(VisualElement), typeof(VisualElement), null, BindingMode.OneWay);

        private Entry _entry;

        protected override void OnAttachedTo(Entry entry)
        {
            try
            {
                _entry = entry;
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    _entry?.Effects.Add(Effect.Resolve("dalvira.NumericEntryIOSEffect"));
                    _entry.Completed += entryCompleted;
                }
            }
            finally
            {
                base.OnAttachedTo(entry);
            }
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            try
            {
                // On other platforms nothing was subscribed, and removing a handler that was never
                // added leaves the event unchanged.
                _entry.Completed -= entryCompleted;
            }
            finally
            {
                base.OnDetachingFrom(entry);
            }
        }
        private void entryCompleted(object sender, EventArgs e)
        {
            // When no Element is set, completing the entry does nothing.
            Element?.Focus();
        }
    }
}

/*
 * Lets an Entry declare a Mask attached property that adds or removes an EntryMaskedBehavior. A
 * non-empty mask replaces any existing masked behavior with a new one holding a MaskHelper for
 * that mask, while an empty or null mask removes the behavior. Once attached, the behavior
 * rewrites the Entry's text through the MaskHelper after every text change.
 */
using DALVIRA.Mobile.Shared.Helpers;
using System.Linq;
using Xamarin.Forms;

namespace DALVIRA.Mobile.Shared.Behaviors
{
    public class EntryMaskedBehavior : Behavior<Entry>
    {
        #region properties

        private MaskHelper _maskHelper;

        /// <summary>
        /// The default is an empty string, which maskPropertyChanged treats as no mask.
        /// </summary>
        public static readonly BindableProperty MaskProperty = BindableProperty.Create("Mask", typeof(string), typeof(EntryMaskedBehavior),
                                                                               string.Empty,
                                                                               defaultBindingMode: BindingMode.TwoWay,
                                                                               propertyChanged: maskPropertyChanged);

        public static string GetMask(BindableObject view)
        {
            return (string)view.GetValue(MaskProperty);
        }

        public static void SetMask(BindableObject view, string value)
        {
            view.SetValue(MaskProperty, value);
        }

        /// <summary>
        /// Only reacts when the target is an Entry. The existing behavior is removed before the new
        /// one is added, so an Entry keeps at most one EntryMaskedBehavior.
        /// </summary>
        private static void maskPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            if (bindableObject is Entry entry)
            {
                var mask = (string)newValue;

                if (!string.IsNullOrEmpty(mask))
                {
                    var existingBehavior = entry.Behaviors.FirstOrDefault(b => b is EntryMaskedBehavior);
                    if (existingBehavior != null)
                    {
                        entry.Behaviors.Remove(existingBehavior);
                    }

                    var behavior = new EntryMaskedBehavior();
                    // _maskHelper is set before Add, so the instance is ready when OnAttachedTo
                    // hooks TextChanged.
                    behavior._maskHelper = new MaskHelper(mask);

                    entry.Behaviors.Add(behavior);
                }
                else
                {
                    var behaviorToRemove = entry.Behaviors.FirstOrDefault(b => b is EntryMaskedBehavior);
                    if (behaviorToRemove != null)
                    {
                        entry.Behaviors.Remove(behaviorToRemove);
                    }
                }
            }
        }
        #endregion

        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += onEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            // Unhooks the handler so a detached behavior no longer rewrites that Entry.
            entry.TextChanged -= onEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        private void onEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            var view = sender as Entry;

            // Assigning Text raises TextChanged again, so this handler runs a second time on its
            // own masked output.
            view.Text = _maskHelper.GetMaskedText(view.Text);
        }
    }
}

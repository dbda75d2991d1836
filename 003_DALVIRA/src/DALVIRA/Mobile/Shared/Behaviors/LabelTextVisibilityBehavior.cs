using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace DALVIRA.Mobile.Shared.Behaviors
{
    public class LabelTextVisibilityBehavior : Behavior<Label>
    {
        #region properties
        public static readonly BindableProperty CollapseOnEmptyProperty = BindableProperty.CreateAttached("CollapseOnEmpty", typeof(bool), typeof(LabelTextVisibilityBehavior),
                                                                  default(bool), propertyChanged: onCollapseOnEmptyChanged);

        public static bool GetCollapseOnEmpty(BindableObject view)
        {
            return (bool)view.GetValue(CollapseOnEmptyProperty);
        }

        public static void SetCollapseOnEmpty(BindableObject view, bool value)
        {
            view.SetValue(CollapseOnEmptyProperty, value);
        }

        /// <summary>
        /// True attaches a new behavior instance. False detaches the first
        /// LabelTextVisibilityBehavior found and leaves IsVisible at whatever value it last had.
        /// </summary>
        private static void onCollapseOnEmptyChanged(BindableObject view, object oldValue, object newValue)
        {
            if (view is Label label)
            {
                var newState = (bool)newValue;
                if (newState)
                {
                    label.Behaviors.Add(new LabelTextVisibilityBehavior());
                }
                else
                {
                    var behaviorToRemove = label.Behaviors.FirstOrDefault(b => b is LabelTextVisibilityBehavior);
                    if (behaviorToRemove != null)
                    {
                        label.Behaviors.Remove(behaviorToRemove);
                    }
                }
            }
        }
        #endregion

        #region baseMethods

        protected override void OnAttachedTo(Label label)
        {
            // Visibility is recomputed only when Text changes after this point, through
            // PropertyChanged.
            label.PropertyChanged += label_PropertyChanged;
            base.OnAttachedTo(label);
        }

        protected override void OnDetachingFrom(Label label)
        {
            label.PropertyChanged -= label_PropertyChanged;
            base.OnDetachingFrom(label);
        }
        #endregion

        private void label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Label.Text))
            {
                var label = sender as Label;
                if (label != null)
                {
                    // A null Text makes the lifted comparison null, which counts as false, so both
                    // null and empty text hide the label.
                    label.IsVisible = label.Text?.Length > 0;
                }
            }
        }
    }
}

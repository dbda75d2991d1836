/*
 * Shows Text reformatted through a private MaskHelper on an inner label, recomputing whenever Mask
 * or Text changes. A Mask change first hands the new mask to the helper and then reformats, so the
 * label always reflects the current pair of values. Until a non-empty mask is set, the helper
 * returns empty text, so a Text set first leaves the label blank.
 */
using System;
using DALVIRA.Mobile.Shared.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALVIRA.Mobile.Shared.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TheMaskedLabel : ContentView
    {
        /// <summary>
        /// Each control owns its own helper, so a mask set on one label does not affect another.
        /// </summary>
        MaskHelper _maskHelper = new MaskHelper();

        public TheMaskedLabel()
        {
            InitializeComponent();
        }

        void formatText()
        {
            PART_Label.Text = _maskHelper.GetMaskedText(this.Text);
        }

        public static readonly BindableProperty MaskProperty =
            BindableProperty.Create(nameof(Mask), typeof(string), typeof(TheMaskedLabel), string.Empty, BindingMode.OneWay,
                propertyChanged: maskPropertyChanged);

        static void maskPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            if (bindableObject is TheMaskedLabel maskedlabel)
            {
                // Convert.ToString turns a null mask into an empty string, which clears the
                // helper's positions.
                maskedlabel._maskHelper.Mask = Convert.ToString(newValue);
                maskedlabel.formatText();
            }
        }

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TheMaskedLabel), string.Empty, BindingMode.OneWay,
                propertyChanged: textPropertyChanged);

        static void textPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            if(bindableObject is TheMaskedLabel maskedlabel)
            {
                maskedlabel.formatText();
            }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }
}

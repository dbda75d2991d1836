/*
 * A Span whose Text is produced by running TextToFomat through a per-instance MaskHelper. The
 * helper carries the current mask between calls. A Mask change first updates that mask and then
 * reformats. A TextToFomat change reformats with whatever mask the helper already has.
 */
using Microsoft.Maui.Controls;
using DALVIRA.Mobile.Shared.Helpers;
using System;

namespace GalbeRel.Views.CustomerSearch
{
    public class TheMaskedSpan : Span
    {
        /// <summary>
        /// Each span has its own helper, so spans with different masks don't affect each other.
        /// </summary>
        MaskHelper _maskHelper = new MaskHelper();

        public TheMaskedSpan()
        {

        }

        /// <summary>
        /// Defaults to an empty string and binds two-way unless a binding says otherwise.
        /// </summary>
        public static readonly BindableProperty MaskProperty = BindableProperty.Create(
            propertyName: nameof(Mask),
            returnType: typeof(string),
            declaringType: typeof(TheMaskedSpan),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: maskPropertyChanged
            );


        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        static void maskPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            var maskedSpan = bindableObject as TheMaskedSpan;
            if (maskedSpan != null)
            {
                // Convert.ToString turns a null mask into an empty string before it reaches the
                // helper.
                maskedSpan._maskHelper.Mask = Convert.ToString(newValue);
                // Reformatting here means existing text is shown under the new mask right away,
                // without waiting for a text change.
                maskedSpan.formatText();
            }
        }


        public static readonly BindableProperty TextToFomatProperty = BindableProperty.Create(
            propertyName: nameof(TextToFomat),
            returnType: typeof(string),
            declaringType: typeof(TheMaskedSpan),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: textToFormatPropertyChanged
            );


        public string TextToFomat
        {
            get { return (string)GetValue(TextToFomatProperty); }
            set { SetValue(TextToFomatProperty, value); }
        }

        static void textToFormatPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            var maskedSpan = bindableObject as TheMaskedSpan;
            if (maskedSpan != null)
            {
                maskedSpan.formatText();
            }
        }

        void formatText()
        {
            // Text is overwritten on every change to Mask or TextToFomat, so anything set on Text
            // directly is replaced the next time either property changes.
            Text = _maskHelper.GetMaskedText(TextToFomat);
        }


    }
}

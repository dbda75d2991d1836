/*
 * A content view whose Title and IsToggled are bindable properties, both two-way by default, and
 * whose Tapped handler flips IsToggled.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DALVIRA.Mobile.Shared.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabeledSwitch : ContentView
    {
        public LabeledSwitch()
        {
            InitializeComponent();
        }

        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(LabeledSwitch), string.Empty, BindingMode.TwoWay);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Defaults to false. Two-way mode lets a binding with no explicit mode write each toggle
        /// back to its source.
        /// </summary>
        public static readonly BindableProperty IsToggledProperty =
            BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(LabeledSwitch), false, BindingMode.TwoWay);

        public bool IsToggled
        {
            get { return (bool)GetValue(IsToggledProperty); }
            set { SetValue(IsToggledProperty, value); }
        }

        /// <summary>
        /// Inverting through the property setter raises the property change, so bound views and
        /// sources see every tap.
        /// </summary>
        private void Tapped(object sender, EventArgs e)
        {
            this.IsToggled = !this.IsToggled;
        }
    }
}

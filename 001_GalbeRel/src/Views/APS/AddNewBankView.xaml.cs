/*
 * A MAUI content view whose bindable ShowDefaultPayment flag, true by default and bound two-way,
 * shows or hides the PART_IsDefaultPaymentMethod element from its markup.
 */
using Microsoft.Maui.Controls;

namespace GalbeRel.Views.APS
{
    public partial class AddNewBankView : ContentView
    {
        public static readonly BindableProperty ShowDefaultPaymentProperty = BindableProperty.Create(
            nameof(ShowDefaultPayment),
            typeof(bool),
            typeof(AddNewBankView),
            true,
            BindingMode.TwoWay,
            propertyChanged: showDefaultPaymentPropertyChanged);

        public AddNewBankView()
        {
            InitializeComponent();
        }

        public bool ShowDefaultPayment
        {
            get => (bool)GetValue(ShowDefaultPaymentProperty);
            set => SetValue(ShowDefaultPaymentProperty, value);
        }

        /// <summary>
        /// Runs only when the value actually changes, so with the default of true the element keeps
        /// its markup visibility until the flag is first set to false.
        /// </summary>
        private static void showDefaultPaymentPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
        {
            ((AddNewBankView)bindableObject).PART_IsDefaultPaymentMethod.IsVisible = (bool)newValue;
        }
    }
}

/*
 * Holds the values for one location card as six bindable properties, so a carousel template can
 * bind each card's location, level, busy state, error and tap-to-load flags and load command. The
 * properties have no change callbacks or validation: setting one only stores the value and raises
 * the property change for bindings.
 */
using System.Windows.Input;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Home
{
    /// <summary>
    /// The card of one location: its name and address, the tank and its level, or a button that loads the level.
    /// </summary>
    public partial class LocationCarouselItem : ContentView
    {
        /// <summary>
        /// The default has to be the double literal 0.0, because BindableProperty.Create throws
        /// when the default value does not match the declared type, so a plain 0 would fail here.
        /// </summary>
        public static readonly BindableProperty EstimatedPercentageProperty = BindableProperty.Create(nameof(EstimatedPercentage), typeof(double), typeof(LocationCarouselItem), 0.0);
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(LocationCarouselItem), false);
        /// <summary>
        /// The reference-typed properties default to null, so Location and TapToLoadCommand stay
        /// null until a binding or a caller sets them.
        /// </summary>
        public static readonly BindableProperty LocationProperty = BindableProperty.Create(nameof(Location), typeof(WebLocation), typeof(LocationCarouselItem), null);
        public static readonly BindableProperty ShowErrorProperty = BindableProperty.Create(nameof(ShowError), typeof(bool), typeof(LocationCarouselItem), false);
        public static readonly BindableProperty ShowTapToLoadProperty = BindableProperty.Create(nameof(ShowTapToLoad), typeof(bool), typeof(LocationCarouselItem), false);
        public static readonly BindableProperty TapToLoadCommandProperty = BindableProperty.Create(nameof(TapToLoadCommand), typeof(ICommand), typeof(LocationCarouselItem), null);

        public double EstimatedPercentage
        {
            get => (double)GetValue(EstimatedPercentageProperty);
            set => SetValue(EstimatedPercentageProperty, value);
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public WebLocation Location
        {
            get => (WebLocation)GetValue(LocationProperty);
            set => SetValue(LocationProperty, value);
        }

        public bool ShowError
        {
            get => (bool)GetValue(ShowErrorProperty);
            set => SetValue(ShowErrorProperty, value);
        }

        public bool ShowTapToLoad
        {
            get => (bool)GetValue(ShowTapToLoadProperty);
            set => SetValue(ShowTapToLoadProperty, value);
        }

        public ICommand TapToLoadCommand
        {
            get => (ICommand)GetValue(TapToLoadCommandProperty);
            set => SetValue(TapToLoadCommandProperty, value);
        }

        public LocationCarouselItem()
        {
            InitializeComponent();
        }
    }
}

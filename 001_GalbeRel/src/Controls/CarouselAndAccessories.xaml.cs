/*
 * Wraps a carousel in a templated view with left and right arrow frames that step through its
 * items. The arrow frames and content presenter are taken from the control template in
 * OnApplyTemplate, and the tap handlers are attached there. Assigning ItemsSource resets Position,
 * caches the item count, builds a fresh carousel into the presenter and updates the arrows.
 * Position is bound two-way to the inner carousel, so swipes, arrow taps and AttemptToScrollTo all
 * surface as Position changes, and each change refreshes arrow visibility. The template must be
 * applied before ItemsSource is set, because building writes into the captured presenter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Maui.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarouselAndAccessories : ContentView
    {
        #region Dependency Properties
        /// <summary>
        /// Every change recounts the items and replaces the inner carousel, rather than updating
        /// the existing one.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(IEnumerable), default(IEnumerable), propertyChanged: OnItemsSourceChanged);
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(DataTemplate), null, BindingMode.TwoWay);
        /// <summary>
        /// Two-way so the inner carousel's swipes write back here; its change callback keeps the
        /// arrows in step.
        /// </summary>
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(int), typeof(int), 0, BindingMode.TwoWay, propertyChanged: OnPositionPropertyChanged);
        #endregion

        #region Control Template Elements
        /// <summary>
        /// Stay null if the template has no matching part; checkArrows then does nothing.
        /// </summary>
        Frame _leftArrow;
        Frame _rightArrow;
        ContentPresenter _contentPresenter;
        #endregion

        #region Control Properties
        /// <summary>
        /// Replaced by buildCarousel on each ItemsSource change; until then AttemptToScrollTo
        /// targets this initial, undisplayed instance.
        /// </summary>
        CarouselView _carousel = new CarouselView();
        /// <summary>
        /// Counted only when ItemsSource is assigned, so items added to or removed from the same
        /// collection later are not reflected here.
        /// </summary>
        private int _count = 0;
        #endregion

        public CarouselAndAccessories()
        {
            InitializeComponent();
        }

        #region Cotnrol Template Events
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (GetTemplateChild("PART_LeftArrow") is Frame leftArrow)
            {
                _leftArrow = leftArrow;

                //Add handler
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.NumberOfTapsRequired = 1;
                tap.Tapped += handleLeftArrowTapped;
                _leftArrow.GestureRecognizers.Add(tap);
            }

            if (GetTemplateChild("PART_RightArrow") is Frame rightArrow)
            {
                _rightArrow = rightArrow;

                //Add handler
                TapGestureRecognizer tap = new TapGestureRecognizer();
                tap.NumberOfTapsRequired = 1;
                tap.Tapped += handleRightArrowTapped;
                _rightArrow.GestureRecognizers.Add(tap);
            }



            if (GetTemplateChild("PART_Content") is ContentPresenter content)
            {
                _contentPresenter = content;
            }
        }

        void handleLeftArrowTapped(object sender, EventArgs e) => changePostion(-1);

        void handleRightArrowTapped(object sender, EventArgs e) => changePostion(1);

        /// <summary>
        /// Moves only within 0 to _count-1. With 3 items at Position 2, a right tap gives 3, which
        /// is out of range, so Position stays 2; arrows are rechecked either way.
        /// </summary>
        private void changePostion(int changePlaces)
        {

            if (ItemsSource == null) return;

            int newPosition = Position + changePlaces;
            if (newPosition >= 0 && newPosition <= _count - 1)
            {
                Position += changePlaces;
            }

            checkArrows();
        }

        private void checkArrows()
        {
            if (_leftArrow == null || _rightArrow == null) return;

            // With 3 items, Position 0 shows only the right arrow and Position 2 only the left.
            // With 0 or 1 items, both are hidden, since 0 < -1 and 0 < 0 are false.
            _leftArrow.IsVisible = Position > 0;

            _rightArrow.IsVisible = Position < _count - 1;

        }
        #endregion

        #region Control Properties

        /// <summary>
        /// Gets or sets the data that is used to generate the carousel items.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselAndAccessories carousel)
            {

                //Reset our position
                carousel.Position = 0;

                //Work out how many items we will be scrolling
                if (carousel.ItemsSource is IEnumerable ienumerable)
                {
                    // Enumerates the whole source once to count it.
                    carousel._count = ienumerable.Cast<object>().Count();
                }
                else
                {
                    carousel._count = 0;
                }

                carousel.buildCarousel();

                carousel.checkArrows();

            }
        }
        #endregion

        /// <summary>
        /// Builds the carousel.
        /// </summary>
        private void buildCarousel()
        {
            _carousel = new CarouselView();
            _carousel.IsBounceEnabled = true;
            // Swiping is turned off only for exactly one item.
            _carousel.IsSwipeEnabled = _count != 1;
            _carousel.IsScrollAnimated = true;
            _carousel.ItemTemplate = ItemTemplate;
            // Bindings resolve against this control once BindingContext is set below.
            _carousel.SetBinding(CarouselView.ItemsSourceProperty, new Binding(nameof(ItemsSource), BindingMode.OneWay));
            _carousel.SetBinding(CarouselView.PositionProperty, new Binding(nameof(Position), BindingMode.TwoWay));
            _carousel.VerticalOptions = LayoutOptions.CenterAndExpand;
            _carousel.HorizontalOptions = LayoutOptions.Center;
            // Uses the presenter captured in OnApplyTemplate.
            _contentPresenter.Content = _carousel;
            _carousel.BindingContext = this;
        }

        /// <summary>
        /// Gets or sets the template used to display each item.
        /// </summary>
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public int Position
        {
            get => (int)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        private static void OnPositionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CarouselAndAccessories c) c.checkArrows();
        }


        public void AttemptToScrollTo(object element)
        {
            // The carousel's resulting position change flows back through the two-way binding to
            // Position.
            _carousel.CurrentItem = element;
        }

    }

}

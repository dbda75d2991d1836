/*
 * Wraps any view in a Mopups popup page: the view sits in a themed frame, centred in a scroll
 * view, with an optional tappable red X over its corner. When the view implements IPopupContent,
 * the X and background taps only call its CloseButtonPressed and leave the page open. Its
 * IPopupClose Close event both notifies it and pops the popup through BrilalinNavigation. Content
 * that implements IPopupBackButton takes over the back button.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Mopups.Interfaces;
using Mopups.Pages;
using GalbeRel.Helpers;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;

namespace GalbeRel.Controls
{
    public partial class GenericPopup : PopupPage
    {
        /// <summary>
        /// Non-null when the view implements IPopupContent; it then owns how the popup closes.
        /// </summary>
        private IPopupContent? _popup = null;



        public GenericPopup(View view, bool showX = true) : base()
        {
            setupPopup(view, showX);
            InitializeComponent();
        }
        /// <summary>
        /// A call with only a View binds here, not to the other constructor, because C# prefers the
        /// overload that needs no default argument.
        /// </summary>
        public GenericPopup(View view) : base()
        {
            if(view as IPopupContent is IPopupContent popup)
            {
                _popup = popup;
                setupPopup(view, popup.ShowX);
            }
            else
            {
                setupPopup(view);
            }
            if (view as IPopupClose is IPopupClose popupClose)
            {
                // Notifies the content first, then pops the top popup.
                popupClose.Close += async (s, e) => {
                    _popup?.CloseButtonPressed();
                    await BrilalinNavigation.Instance.PopPopupAsync();
                    return;
                };
            }
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // The content's return value is passed back unchanged.
            if (_popup is IPopupBackButton popupBack)
            {
                return popupBack.HandleBackButtonPressed();
            }
            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// With content, its close answers the caller, and the caller pops the popup, as after the red X.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            _popup?.CloseButtonPressed();

            // Short-circuit: with content, base is never called and false is returned, so the page
            // stays until the content's close path pops it.
            return _popup == null && base.OnBackgroundClicked();
        }
        private void setupPopup(View contentView, bool showX = true)
        {
            if (contentView is IPopupContent popupContentView)
            {
                _popup = popupContentView;
            }
            // The same flag that shows the X also sets whether a background tap closes the popup.
            CloseWhenBackgroundIsClicked = showX;

            ScrollView scrollView = new ScrollView()
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };


            var contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            var mainContentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.Fill
            };
            mainContentGrid.Children.Add(contentGrid);
            scrollView.Content = mainContentGrid;

            var frame = new Frame
            {
                Margin = 15,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Content = contentView,
            };
            Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific.VisualElement.SetElevation(frame, 0);
            frame.SetDynamicResource(BackgroundColorProperty, "GBackgroundColor");
            // The frame and the red X share the grid's only cell, so the X, aligned End and Start,
            // sits over the frame's top-right corner.
            contentGrid.Children.Add(frame);

            if (showX)
            {
                addRedX(contentGrid);
            }
            Content = scrollView;
        }
        private void addRedX(Grid mainContentGrid)
        {
            var redImage = new Image
            {
                HeightRequest = 30,
                WidthRequest = 30,
                Background = Colors.Transparent,
                Source = "close_circle_button.png",
            };
            var redContent = new ContentView
            {
                Background = Colors.Transparent,
                Content = redImage,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Start,
            };
            redContent.SetValue(TouchBehavior.PressedAnimationEasingProperty, Easing.Linear);
            var redTapGesture = new TapGestureRecognizer();
            redTapGesture.Tapped += async (s, e) =>
            {
                // Without content the X pops directly; with content it goes through
                // OnBackgroundClicked, whose return value is ignored here.
                if (_popup == null)
                {
                    await BrilalinNavigation.Instance.PopPopupAsync();
                }
                else
                {
                    OnBackgroundClicked();
                }
                return;
            };
            redContent.GestureRecognizers.Add(redTapGesture);
            mainContentGrid.Children.Add(redContent);
        }
    }
}

/*
 * Wraps any content in a template that layers a centred spinner and message over it. Both are
 * driven by IsBusy and Message bindings whose source is the control itself.
 */
namespace GalbeRel.Controls
{
    /// <summary>
    /// Shows its content, covered by an activity indicator and a message while IsBusy.
    /// </summary>
    public class BusyIndicator : ContentView
    {
        public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(
            nameof(IsBusy), typeof(bool), typeof(BusyIndicator), false);

        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            nameof(Message), typeof(string), typeof(BusyIndicator), string.Empty);

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public BusyIndicator()
        {
            var indicator = new ActivityIndicator();
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsBusy), source: this));
            var message = new Label { HorizontalTextAlignment = TextAlignment.Center };
            message.SetBinding(Label.TextProperty, new Binding(nameof(Message), source: this));

            var overlay = new VerticalStackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Children = { indicator, message }
            };
            // Binding the whole overlay's visibility to IsBusy hides the message as well as the
            // spinner when idle, so a Message left set between loads does not show.
            overlay.SetBinding(IsVisibleProperty, new Binding(nameof(IsBusy), source: this));

            // The Grid puts the ContentPresenter and the overlay in the same cell with the later
            // child on top, so the page's own content stays laid out and visible underneath while
            // busy.
            ControlTemplate = new ControlTemplate(() => new Grid { new ContentPresenter(), overlay });
        }
    }
}

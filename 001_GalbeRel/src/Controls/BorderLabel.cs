/*
 * A bold title label bound to Title sits two units above a one-unit-high divider line, and both
 * are inset 15 units from the sides.
 */
namespace GalbeRel.Controls
{
    /// <summary>
    /// A section title over a divider line.
    /// </summary>
    public class BorderLabel : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(
            nameof(Title), typeof(string), typeof(BorderLabel), string.Empty);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public BorderLabel()
        {
            var title = new Label { Margin = new Thickness(15, 10, 15, 0), FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            // The divider colour is read once, from the application's "AccentTextColor" resource,
            // when the control is built. The key must exist or the dictionary indexer throws, and
            // later changes to that resource do not reach instances already built.
            var line = new BoxView { HeightRequest = 1, Margin = new Thickness(15, 0), Color = (Color)Application.Current.Resources["AccentTextColor"] };

            Content = new VerticalStackLayout { Spacing = 2, Children = { title, line } };
        }
    }
}

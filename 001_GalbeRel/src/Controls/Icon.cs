namespace GalbeRel.Controls
{
    /// <summary>
    /// An embedded SVG picture named by ResourceId, drawn in HexColor. The SVGs do not ship with
    /// the app, so the icon shows as a blank placeholder.
    /// </summary>
    public class Icon : ContentView
    {
        public static readonly BindableProperty ResourceIdProperty = BindableProperty.Create(
            nameof(ResourceId), typeof(string), typeof(Icon), default(string));

        public static readonly BindableProperty HexColorProperty = BindableProperty.Create(
            nameof(HexColor), typeof(string), typeof(Icon), default(string));

        public string ResourceId
        {
            get => (string)GetValue(ResourceIdProperty);
            set => SetValue(ResourceIdProperty, value);
        }

        public string HexColor
        {
            get => (string)GetValue(HexColorProperty);
            set => SetValue(HexColorProperty, value);
        }
    }
}

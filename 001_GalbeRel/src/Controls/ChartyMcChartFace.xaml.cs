/*
 * Draws a bar whose width is Value percent of a gray track sized to 65% of the screen width.
 * OnApplyTemplate captures the PART_Frame and PART_GrayFrame template parts. checkValueWidth then
 * resizes both whenever Value changes, the track's size changes or the template is applied.
 */
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;

namespace GalbeRel.Controls;
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ChartyMcChartFace : ContentView
{
	public static readonly BindableProperty ValueProperty =
			BindableProperty.Create(nameof(Value),
									typeof(double),
									typeof(ChartyMcChartFace),
									0.0, BindingMode.OneWay,
									null,
									onValuePropertyChanged);

	public double Value
	{
		get => (double)GetValue(ValueProperty);
		set => SetValue(ValueProperty, value);
	}

    private static void onValuePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is ChartyMcChartFace chartyMcCharFace)
        {
            chartyMcCharFace.checkValueWidth();
        }
    }

    private Frame? _partFrame;
    private Frame? _partGrayFrame;

    public ChartyMcChartFace()
	{
		InitializeComponent();
	}

    protected override void OnApplyTemplate()
    {
        if (GetTemplateChild("PART_Frame") is Frame frame)
        {
            _partFrame = frame;
        }

        if (GetTemplateChild("PART_GrayFrame") is Frame grayFrame)
        {
            _partGrayFrame = grayFrame;
            _partGrayFrame.WidthRequest = 1;
            _partGrayFrame.SizeChanged += (s, e) => checkValueWidth();

        }

        checkValueWidth();

        base.OnApplyTemplate();
    }


    private void checkValueWidth()
    {
        // Pixels divided by density give device-independent units: 1080 at density 2.5 is 432, and
        // times .65 that is 280.8.
        double desiredMaxWidth = (DeviceDisplay.Current.MainDisplayInfo.Width / DeviceDisplay.Current.MainDisplayInfo.Density) * .65; 
        // Zero or negative values hide the bar instead of sizing it.
        if (Value > 0)
        {
            _partFrame.IsVisible = true;

            // With the track from the example above, Value 50 gives 140.4; values over 100 are not
            // clamped.
            _partFrame.WidthRequest = desiredMaxWidth * (Value / 100);
        }
        else
        {
            _partFrame.IsVisible = false;
        }

        _partGrayFrame.WidthRequest = (desiredMaxWidth);
    }


}

// Stand-in for Telerik UI for .NET MAUI's radial gauge, written for this project: a plain view of the indicator's value on the axis.
using System.Collections.ObjectModel;
using System.ComponentModel;
using Telerik.Maui.Controls.Gauges;

namespace Telerik.Maui.Controls.Gauges
{
    /// <summary>A gauge part; its bindings see the gauge's BindingContext.</summary>
    public abstract class GaugeElement : BindableObject
    {
    }

    public abstract class GaugeAxis : GaugeElement
    {
        public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(GaugeAxis), 0.0);
        public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(GaugeAxis), 100.0);

        public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
        public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
        /// <summary>
        /// Step, LabelInterval and the stroke and tick sizes are plain properties that nothing here
        /// reads, so they change nothing on screen, unlike Telerik, whose gauge draws its ticks and
        /// labels from them.
        /// </summary>
        public double Step { get; set; }
        public double LabelInterval { get; set; }
        public double StrokeThickness { get; set; }
        public double TickLength { get; set; }
        public double TickThickness { get; set; }
    }

    public class GaugeLinearAxis : GaugeAxis
    {
    }

    public class GaugeRange : GaugeElement
    {
        public static readonly BindableProperty FromProperty = BindableProperty.Create(nameof(From), typeof(double), typeof(GaugeRange), 0.0);
        public static readonly BindableProperty ToProperty = BindableProperty.Create(nameof(To), typeof(double), typeof(GaugeRange), 0.0);
        public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(GaugeRange), Colors.Gray);

        public double From { get => (double)GetValue(FromProperty); set => SetValue(FromProperty, value); }
        public double To { get => (double)GetValue(ToProperty); set => SetValue(ToProperty, value); }
        public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    }

    [ContentProperty(nameof(Ranges))]
    public class GaugeRangesDefinition : GaugeElement
    {
        public ObservableCollection<GaugeRange> Ranges { get; } = new();
    }

    public abstract class GaugeIndicator : GaugeElement
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(GaugeIndicator), 0.0);
        public static readonly BindableProperty FillProperty = BindableProperty.Create(nameof(Fill), typeof(Color), typeof(GaugeIndicator), Colors.Blue);

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public Color Fill { get => (Color)GetValue(FillProperty); set => SetValue(FillProperty, value); }
    }

    public class GaugeBarIndicator : GaugeIndicator
    {
    }
}

namespace Telerik.Maui.Controls
{
    /// <summary>Shows the first indicator's Value as a bar on the axis (Minimum..Maximum) over the first range's colour, and as text "Value / Maximum".</summary>
    public class RadRadialGauge : ContentView
    {
        readonly ProgressBar _bar = new();
        readonly Label _label = new() { HorizontalTextAlignment = TextAlignment.Center };
        GaugeAxis _axis;
        GaugeRangesDefinition _ranges;

        public RadRadialGauge()
        {
            Indicators.CollectionChanged += (s, e) => Attach(e.NewItems?.Cast<GaugeElement>().ToArray());
            Content = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center, Spacing = 4, Children = { _bar, _label } };
        }

        public GaugeAxis Axis { get => _axis; set { _axis = value; Attach(value); } }
        public GaugeRangesDefinition Ranges
        {
            get => _ranges;
            set
            {
                _ranges = value;
                Attach(value);
                Attach(value.Ranges.ToArray());
                value.Ranges.CollectionChanged += (s, e) => Attach(e.NewItems?.Cast<GaugeElement>().ToArray());
            }
        }
        public ObservableCollection<GaugeIndicator> Indicators { get; } = new();

        IEnumerable<GaugeElement> Parts => new GaugeElement[] { _axis, _ranges }.Concat(_ranges?.Ranges ?? Enumerable.Empty<GaugeElement>()).Concat(Indicators).Where(p => p != null);

        void Attach(params GaugeElement[] parts)
        {
            foreach (var part in parts ?? Array.Empty<GaugeElement>())
            {
                SetInheritedBindingContext(part, BindingContext);
                part.PropertyChanged += OnPartChanged;
            }
            Refresh();
        }

        void OnPartChanged(object sender, PropertyChangedEventArgs e) => Refresh();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var part in Parts) SetInheritedBindingContext(part, BindingContext);
        }

        void Refresh()
        {
            // Only the first indicator and the first range are used, whereas Telerik's gauge draws
            // every indicator and range.
            double min = _axis?.Minimum ?? 0, max = _axis?.Maximum ?? 100, value = Indicators.FirstOrDefault()?.Value ?? 0;
            _bar.Progress = max > min ? Math.Clamp((value - min) / (max - min), 0, 1) : 0;
            _bar.ProgressColor = Indicators.FirstOrDefault()?.Fill;
            _bar.BackgroundColor = _ranges?.Ranges.FirstOrDefault()?.Color;
            _label.Text = $"{value:N0} / {max:N0}";
        }
    }
}

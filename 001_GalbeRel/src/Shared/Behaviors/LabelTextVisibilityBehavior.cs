/*
 * Hides a Label whenever its Text is null or empty, and shows it otherwise. The attached
 * CollapseOnEmpty property turns this on and off: setting it true adds an instance that listens to
 * the label's PropertyChanged, and setting it false removes the first instance found. Visibility
 * is only recalculated when Text changes after attaching, not at the moment of attaching.
 */
namespace GalbeRel.Shared.Behaviors;
public class LabelTextVisibilityBehavior : Behavior<Label>
{

    public static readonly BindableProperty CollapseOnEmptyProperty = BindableProperty.CreateAttached("CollapseOnEmpty",
		typeof(bool), typeof(LabelTextVisibilityBehavior), false, BindingMode.TwoWay, propertyChanged: onCollapseOnEmptyChanged);

	public static bool GetCollapseOnEmpty(BindableObject view)
	{
		return (bool)view.GetValue(CollapseOnEmptyProperty);
	}

	public static void SetCollapseOnEmpty(BindableObject view, bool value)
	{
		view.SetValue(CollapseOnEmptyProperty, value);
	}

	static void onCollapseOnEmptyChanged(BindableObject view, object oldValue, object newValue)
	{
		var label = view as Label;
		if (label is not null)
		{
			if ((bool)newValue)
			{
				label.Behaviors.Add(new LabelTextVisibilityBehavior());
			}
			else
			{
				var toRemove = label.Behaviors.FirstOrDefault(b => b is LabelTextVisibilityBehavior);
				if (toRemove is not null)
					label.Behaviors.Remove(toRemove);
			}
		}
	}

	protected override void OnAttachedTo(Label label)
	{
		label.PropertyChanged += label_PropertyChanged;
		base.OnAttachedTo(label);
	}

	protected override void OnDetachingFrom(Label label)
	{
		label.PropertyChanged -= label_PropertyChanged;
		base.OnDetachingFrom(label);
	}

	void label_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// Every property change on the label arrives here, so only Text changes are acted on.
		if (e.PropertyName == nameof(Label.Text))
		{
			if (sender is Label label)
				label.IsVisible = label.Text?.Length > 0;
		}
	}
}

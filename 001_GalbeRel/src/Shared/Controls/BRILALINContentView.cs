/*
 * Renders a single bound object through a template chosen per item, and rebuilds the hosted view
 * whenever either the object or the template changes.
 */
namespace GalbeRel.Shared.Controls;

/// <summary>
/// Shows Item through ItemTemplate (a DataTemplateSelector picks the template for the item); the
/// content is rebuilt when either changes. A null Item shows nothing.
/// </summary>
public class BRILALINContentView : ContentView
{
    public static readonly BindableProperty ItemProperty = BindableProperty.Create(nameof(Item), typeof(object),
        typeof(BRILALINContentView), null, propertyChanged: contentPropertyChanged);

    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate),
        typeof(BRILALINContentView), null, propertyChanged: contentPropertyChanged);

    public object Item
    {
        get => GetValue(ItemProperty);
        set => SetValue(ItemProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    /// <summary>
    /// Both properties share this handler, and it reads their current values rather than newValue,
    /// so setting them in either order ends with the same result.
    /// </summary>
    private static void contentPropertyChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        var contentView = (BRILALINContentView)bindableObject;
        var item = contentView.Item;
        // A selector is asked for a template even when the item is null; the null check below then
        // clears the content anyway.
        var template = contentView.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, contentView) : contentView.ItemTemplate;
        if (item == null || template == null)
        {
            contentView.Content = null;
            return;
        }

        // The template must create a View, or the cast throws. Each change builds a fresh view and
        // replaces the previous one.
        var view = (View)template.CreateContent();
        view.BindingContext = item;
        contentView.Content = view;
    }
}

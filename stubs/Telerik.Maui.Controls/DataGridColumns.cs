// Stand-in for Telerik UI for .NET MAUI's data grid columns and styles, written for this project.
using System.Reflection;

namespace Telerik.Maui.Controls.DataGrid;

public enum DataGridSelectionMode { None, Single }

public enum DataGridUserFilterMode { Auto, Enabled, Disabled }

public class DataGridStyle
{
}

/// <summary>Look of a column's text cells.</summary>
public class DataGridTextCellStyle : DataGridStyle
{
    public Color TextColor { get; set; }
    public double FontSize { get; set; } = 14;
    public TextAlignment HorizontalTextAlignment { get; set; } = TextAlignment.Start;
}

/// <summary>Look of a column's header.</summary>
public class DataGridColumnHeaderStyle : DataGridStyle
{
    public Color TextColor { get; set; }
    public double TextFontSize { get; set; } = 14;
    public FontAttributes TextFontAttributes { get; set; } = FontAttributes.Bold;
    public Color BackgroundColor { get; set; }
    public TextAlignment HorizontalTextAlignment { get; set; } = TextAlignment.Start;
}

/// <summary>A column showing the item's PropertyName (formatted by CellContentFormat) or CellContentTemplate.</summary>
public abstract class DataGridColumn
{
    /// <summary>
    /// These are plain properties here, while Telerik's column properties are bindable. With this
    /// stub, only fixed values set in XAML or code take effect.
    /// </summary>
    public string PropertyName { get; set; }
    public string HeaderText { get; set; }
    public DataGridColumnHeaderStyle HeaderStyle { get; set; }
    public DataGridStyle CellContentStyle { get; set; }
    public string CellContentFormat { get; set; }
    public DataTemplate CellContentTemplate { get; set; }

    internal View CreateHeader()
    {
        var style = HeaderStyle ?? new DataGridColumnHeaderStyle();
        var label = new Label { Text = HeaderText ?? PropertyName, FontSize = style.TextFontSize, FontAttributes = style.TextFontAttributes, HorizontalTextAlignment = style.HorizontalTextAlignment, Padding = 5 };
        if (style.TextColor != null) label.TextColor = style.TextColor;
        if (style.BackgroundColor != null) label.BackgroundColor = style.BackgroundColor;
        return label;
    }

    internal View CreateCell(object item)
    {
        if (CellContentTemplate != null)
        {
            var view = (View)CellContentTemplate.CreateContent();
            view.BindingContext = item;
            return view;
        }
        var style = CellContentStyle as DataGridTextCellStyle ?? new DataGridTextCellStyle();
        var label = new Label { Text = GetText(item), FontSize = style.FontSize, HorizontalTextAlignment = style.HorizontalTextAlignment, Padding = 5 };
        if (style.TextColor != null) label.TextColor = style.TextColor;
        return label;
    }

    /// <summary>The cell's text: the item's property value, through CellContentFormat when given.</summary>
    public string GetText(object item)
    {
        var value = PropertyName == null ? item : item?.GetType().GetProperty(PropertyName, BindingFlags.Public | BindingFlags.Instance)?.GetValue(item);
        return string.IsNullOrEmpty(CellContentFormat) ? value?.ToString() : string.Format(CellContentFormat, value);
    }
}

public class DataGridTextColumn : DataGridColumn
{
}

/// <summary>
/// The body is empty, so date and numerical columns show text exactly as a text column does. They
/// lack the date and number editors and filters that Telerik gives them.
/// </summary>
public class DataGridDateColumn : DataGridColumn
{
}

public class DataGridNumericalColumn : DataGridColumn
{
}

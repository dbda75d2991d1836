// Stand-in for Telerik UI for .NET MAUI's RadDataGrid, written for this project.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Telerik.Maui.Controls.DataGrid;

namespace Telerik.Maui.Controls;

/// <summary>Shows its items as a grid of plain views: a header row of the columns' HeaderText, then one row per item; tapping a row selects its item.</summary>
[ContentProperty(nameof(Columns))]
public class RadDataGrid : ContentView
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadDataGrid), propertyChanged: OnItemsSourceChanged);
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(RadDataGrid), defaultBindingMode: BindingMode.TwoWay);
    public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(DataGridSelectionMode), typeof(RadDataGrid), DataGridSelectionMode.Single);
    /// <summary>
    /// UserFilterMode is stored but nothing in this stub reads it, so no filtering UI appears,
    /// unlike Telerik's grid, which uses it to turn on its column filtering.
    /// </summary>
    public static readonly BindableProperty UserFilterModeProperty = BindableProperty.Create(nameof(UserFilterMode), typeof(DataGridUserFilterMode), typeof(RadDataGrid), DataGridUserFilterMode.Auto);
    public static readonly BindableProperty AutoGenerateColumnsProperty = BindableProperty.Create(nameof(AutoGenerateColumns), typeof(bool), typeof(RadDataGrid), true, propertyChanged: (b, o, n) => ((RadDataGrid)b).Refresh());

    readonly Grid _grid = new();

    public RadDataGrid()
    {
        Columns.CollectionChanged += (s, e) => Refresh();
        Content = new ScrollView { Orientation = ScrollOrientation.Both, Content = _grid };
    }

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public DataGridSelectionMode SelectionMode { get => (DataGridSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
    public DataGridUserFilterMode UserFilterMode { get => (DataGridUserFilterMode)GetValue(UserFilterModeProperty); set => SetValue(UserFilterModeProperty, value); }
    public bool AutoGenerateColumns { get => (bool)GetValue(AutoGenerateColumnsProperty); set => SetValue(AutoGenerateColumnsProperty, value); }
    public ObservableCollection<DataGridColumn> Columns { get; } = new();

    static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var grid = (RadDataGrid)bindable;
        if (oldValue is INotifyCollectionChanged oldItems) oldItems.CollectionChanged -= grid.OnItemsChanged;
        if (newValue is INotifyCollectionChanged newItems) newItems.CollectionChanged += grid.OnItemsChanged;
        grid.Refresh();
    }

    void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => Refresh();

    void Refresh()
    {
        var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
        var columns = Columns.ToList();
        if (columns.Count == 0 && AutoGenerateColumns && items.FirstOrDefault() is object first)
            columns = first.GetType().GetProperties().Select(p => (DataGridColumn)new DataGridTextColumn { PropertyName = p.Name, HeaderText = p.Name }).ToList();

        _grid.Children.Clear();
        _grid.RowDefinitions.Clear();
        _grid.ColumnDefinitions.Clear();
        foreach (var column in columns) _grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
        for (int row = 0; row <= items.Count; row++)
        {
            _grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            var item = row == 0 ? null : items[row - 1];
            for (int c = 0; c < columns.Count; c++)
            {
                var cell = row == 0 ? columns[c].CreateHeader() : columns[c].CreateCell(item);
                if (row > 0) cell.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Select(item)) });
                _grid.Add(cell, c, row);
            }
        }
    }

    void Select(object item)
    {
        // Multiple is treated like Single here: the tapped item replaces SelectedItem, whereas
        // Telerik's grid in Multiple mode adds items to its SelectedItems collection.
        if (SelectionMode != DataGridSelectionMode.None) SelectedItem = item;
    }
}

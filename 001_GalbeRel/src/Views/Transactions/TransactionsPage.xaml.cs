using GalbeRel.Controls;
using GalbeRel.ViewModels.Transactions;
using System.ComponentModel;
using Microsoft.Maui.Controls.Internals;
using Telerik.Maui.Controls.DataGrid;

namespace GalbeRel.Views.Transactions;

public partial class TransactionsPage : ContentPage
{
    private TransactionsPage PART_ContentPage;
    private SearchBar searchBar;

    public TransactionsPage()
    {
        InitializeComponent();
    }

    void InitializeComponent()
    {
        var busyIndicator = new BusyIndicator();
        var rootGrid = new Grid();
        var headerGrid = new Grid();
        searchBar = new SearchBar();
        PART_ContentPage = this;

        var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
        NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("PART_ContentPage", this);
        nameScope.RegisterName("searchBar", searchBar);

        Title = "Transactions";
        Resources.Add("detailCountConverter", new TransactionDetailCountConverter());
        Resources.Add("transactionToVisibilityConverter", new TransactionTranVisibilityConverter());
        Resources.Add("noteToVisibilityConverter", new TransactionsNoteVisibilityConverter());
        Resources.Add("InvertedBoolConverter", new CommunityToolkit.Maui.Converters.InvertedBoolConverter());

        busyIndicator.SetBinding(BusyIndicator.IsBusyProperty, "IsBusy");
        busyIndicator.SetBinding(BusyIndicator.MessageProperty, "BusyMessage");

        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
        rootGrid.RowDefinitions.Add(new RowDefinition(GridLength.Star));

        headerGrid.Background = (Brush)FindResource("GBackgroundColor");
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
        headerGrid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));

        var titleLabel = new Label
        {
            Text = "Transactions",
            FontAttributes = FontAttributes.Bold,
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
            Padding = new Thickness(15, 0, 0, 0)
        };
        Grid.SetRow(titleLabel, 0);
        titleLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsToolbarPickerVisible", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
        headerGrid.Children.Add(titleLabel);

        var notesPicker = new Picker
        {
            WidthRequest = 160,
            Margin = new Thickness(15, 0, 0, 0),
            HorizontalOptions = LayoutOptions.StartAndExpand
        };
        Grid.SetRow(notesPicker, 0);
        notesPicker.SelectedIndexChanged += Picker_SelectedIndexChanged;
        notesPicker.SetBinding(VisualElement.IsVisibleProperty, "IsToolbarPickerVisible");
        notesPicker.SetBinding(Picker.SelectedItemProperty, "SelectedNotesOptionPickerValue");
        notesPicker.SetBinding(Picker.TitleProperty, "SelectedNotesOptionPickerValue");
        notesPicker.SetBinding(Picker.ItemsSourceProperty, "TransactionsPicklistOptions");
        headerGrid.Children.Add(notesPicker);

        var showMoreLabel = new Label
        {
            FontSize = 30,
            Margin = new Thickness(10),
            FontFamily = "MaterialIcons-Regular.ttf#",
            HorizontalOptions = LayoutOptions.End,
            Text = "\uE5D3"
        };
        Grid.SetColumn(showMoreLabel, 1);
        var showMoreTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        showMoreTap.Tapped += ShowMore_Clicked;
        showMoreLabel.GestureRecognizers.Add(showMoreTap);
        headerGrid.Children.Add(showMoreLabel);
        rootGrid.Children.Add(headerGrid);

        Grid.SetRow(searchBar, 1);
        searchBar.CancelButtonColor = Colors.White;
        searchBar.Placeholder = "Search Transactions";
        searchBar.PlaceholderColor = Colors.White;
        searchBar.SetValue(Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.SearchBar.SearchBarStyleProperty,
            Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.UISearchBarStyle.Minimal);
        searchBar.SetBinding(SearchBar.SearchCommandProperty, "SearchCommand");
        searchBar.SetBinding(SearchBar.SearchCommandParameterProperty, new Binding("Text", source: searchBar));
        searchBar.TextChanged += OnTextChanged;
        searchBar.TextColor = Colors.White;
        searchBar.Visual = (IVisual)new VisualTypeConverter().ConvertFromInvariantString("Material");
        rootGrid.Children.Add(searchBar);

        var dataGridContainer = new Grid();
        Grid.SetRow(dataGridContainer, 2);
        dataGridContainer.SetBinding(VisualElement.IsVisibleProperty, "IsDataGridVisible");

        var dataGrid = new Telerik.Maui.Controls.RadDataGrid
        {
            AutoGenerateColumns = false,
            UserFilterMode = DataGridUserFilterMode.Disabled
        };
        dataGrid.SetBinding(Telerik.Maui.Controls.RadDataGrid.ItemsSourceProperty, "Transactions");
        dataGrid.SetBinding(Telerik.Maui.Controls.RadDataGrid.SelectedItemProperty,
            new Binding("SelectedTransaction", BindingMode.TwoWay));

        dataGrid.Columns.Add(new DataGridDateColumn
        {
            HeaderStyle = (DataGridColumnHeaderStyle)FindResource("GridHeaderStyle"),
            HeaderText = "Date",
            PropertyName = "Date",
            CellContentTemplate = new DataTemplate(CreateDateCellTemplate)
        });
        dataGrid.Columns.Add(CreateTextColumn("Reference No", "RefNo"));
        dataGrid.Columns.Add(CreateTextColumn("Description", "Desc"));
        dataGrid.Columns.Add(CreateTextColumn("Check Number", "CheckNo"));
        dataGrid.Columns.Add(new DataGridNumericalColumn
        {
            CellContentFormat = "{0:C2}",
            HeaderStyle = (DataGridColumnHeaderStyle)FindResource("GridHeaderStyle"),
            HeaderText = "Amount",
            PropertyName = "PriceTotal",
            CellContentStyle = new DataGridTextCellStyle
            {
                TextColor = Colors.White,
                FontSize = (double)FindResource("GridFontSize"),
                HorizontalTextAlignment = TextAlignment.End
            }
        });
        dataGrid.Columns.Add(new DataGridNumericalColumn
        {
            CellContentFormat = "{0:0.00000}",
            HeaderStyle = (DataGridColumnHeaderStyle)FindResource("GridHeaderStyle"),
            HeaderText = "Quantity",
            PropertyName = "Qty",
            CellContentStyle = new DataGridTextCellStyle
            {
                FontSize = (double)FindResource("GridFontSize"),
                TextColor = Colors.White,
                HorizontalTextAlignment = TextAlignment.End
            }
        });
        dataGrid.Columns.Add(CreateTextColumn("Location", "Loc"));
        dataGridContainer.Children.Add(dataGrid);
        rootGrid.Children.Add(dataGridContainer);

        var cardListContainer = new Grid();
        Grid.SetRow(cardListContainer, 2);
        cardListContainer.SetBinding(VisualElement.IsVisibleProperty, "IsCardListVisible");

        var cardList = new ListView
        {
            VerticalOptions = LayoutOptions.FillAndExpand,
            HasUnevenRows = true,
            BackgroundColor = Colors.Transparent,
            Margin = new Thickness(5),
            ItemTemplate = new DataTemplate(CreateTransactionCardTemplate)
        };
        cardList.SetBinding(ListView.ItemsSourceProperty, "Transactions");
        cardList.SetBinding(ListView.SelectedItemProperty, new Binding("SelectedCardTransaction", BindingMode.TwoWay));
        cardListContainer.Children.Add(cardList);
        rootGrid.Children.Add(cardListContainer);

        busyIndicator.Content = rootGrid;
        Content = busyIndicator;
    }

    DataGridTextColumn CreateTextColumn(string headerText, string propertyName)
    {
        return new DataGridTextColumn
        {
            CellContentStyle = (DataGridStyle)FindResource("GridCellStyle"),
            HeaderStyle = (DataGridColumnHeaderStyle)FindResource("GridHeaderStyle"),
            HeaderText = headerText,
            PropertyName = propertyName
        };
    }

    object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        return null;
    }

    void Picker_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (((Microsoft.Maui.Controls.Picker)sender).SelectedIndex != -1)
            (BindingContext as TransactionsViewModel).SelectedNotesOptionPickerValue = ((Picker)sender).Items[((Picker)sender).SelectedIndex];


        (BindingContext as TransactionsViewModel).FilterBy();
    }
}

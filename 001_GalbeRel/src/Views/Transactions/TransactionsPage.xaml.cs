/*
 * Builds the transactions screen entirely in code and hands every user action to a TransactionsVM
 * taken from ViewModelLocator. The page has a header (a title or a notes picker, plus a show-more
 * icon), a search bar, and two views of the same Transactions collection: a Telerik data grid and
 * a card list. The view model's IsDataGridVisible and IsCardListVisible flags choose which view is
 * shown. Converters are added to the page's Resources before anything looks them up. Cell and card
 * factories run once for each row the controls create, and each one calls FindResource again for
 * the shared styles.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Views;
using GalbeRel.Controls;
using GalbeRel.ViewModels;
using System.ComponentModel;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Shapes;
using Telerik.Maui.Controls.DataGrid;
using AndroidSpecific = Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;

namespace GalbeRel.Views.Transactions;

public partial class TransactionsPage : ContentPage
{
    /// <summary>
    /// Points at the page itself so card templates can reach the page's BindingContext, because
    /// inside a template the binding context is the row item.
    /// </summary>
    private TransactionsPage PART_ContentPage;
    /// <summary>
    /// Kept as a field because its own Text is the source of the search command's parameter.
    /// </summary>
    private SearchBar searchBar;

    public TransactionsPage()
    {
        InitializeComponent();
        // Assigned after the tree is built, so all path bindings resolve against this view model
        // at that moment. The handlers below assume BindingContext is a TransactionsVM.
        BindingContext = ViewModelLocator.Resolve<TransactionsVM>();
    }

    /// <summary>
    /// The title and the picker share header column 0, and their IsVisible bindings are inverses on
    /// IsToolbarPickerVisible, so only one of them shows at a time. The converters are added before
    /// the first FindResource call that needs InvertedBoolConverter.
    /// </summary>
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

        headerGrid.BackgroundColor = (Color)FindResource("GBackgroundColor");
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
        notesPicker.SetBinding(Picker.ItemsSourceProperty, "TransactionsPicklistOptions");
        notesPicker.SetBinding(Picker.SelectedItemProperty, "SelectedNotesOptionPickerValue");
        notesPicker.SetBinding(Picker.TitleProperty, "SelectedNotesOptionPickerValue");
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

    /// <summary>
    /// Builds a plain text column that shares the grid's cell and header styles. Only the header
    /// text and the bound property differ.
    /// </summary>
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
        // Page resources are checked first, so a page entry shadows an application entry with the
        // same key.
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // Returns null when neither dictionary holds the key.
        return null;
    }

    void Picker_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // A SelectedIndex of -1 means nothing is selected, so the view model value is left
        // unchanged in that case.
        if (((Microsoft.Maui.Controls.Picker)sender).SelectedIndex != -1)
            (BindingContext as TransactionsVM).SelectedNotesOptionPickerValue = ((Picker)sender).Items[((Picker)sender).SelectedIndex];


        (BindingContext as TransactionsVM).FilterBy();
    }
    async void ShowMore_Clicked(object sender, TappedEventArgs e)
    {
        await (BindingContext as TransactionsVM).ShowMoreAsync();
    }

    void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        // Only an emptied box resets the list, whether from the cancel button or from deleting the
        // text. Typed text is searched only when SearchCommand fires with the bar's Text.
        if (string.IsNullOrEmpty(e.NewTextValue))
            (BindingContext as TransactionsVM).ResetTransactions();
    }

    /// <summary>
    /// Cell content for the Date column: the date on the left and a detail badge on the right.
    /// </summary>
    object CreateDateCellTemplate()
    {
        var grid = new Grid();
        // The whole cell is hidden for note rows.
        grid.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
        grid.ColumnDefinitions.Add(new ColumnDefinition());
        // The first column takes the remaining width and the second sizes to the badge.
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        var dateLabel = new Label
        {
            Margin = new Thickness(5d, 0d, 0d, 0d),
            FontSize = (double)FindResource("GridFontSize")
        };
        // The date is formatted month first, then day, then a four-digit year.
        dateLabel.SetBinding(Label.TextProperty, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}"));
        grid.Children.Add(dateLabel);

        var detailCount = new AvatarView();
        Grid.SetColumn(detailCount, 1);
        detailCount.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));
        detailCount.BorderColor = (Color)FindResource("AccentTextColor");
        detailCount.FontSize = 8d;
        // The badge text comes through detailCountConverter from DetailItemCount.
        detailCount.SetBinding(AvatarView.TextProperty,
            new Binding("DetailItemCount", converter: (IValueConverter)FindResource("detailCountConverter")));

        // While DetailItemCount equals 1, the trigger sets IsVisible to false. A count of 3 leaves
        // the badge visible.
        var singleItemTrigger = new DataTrigger(typeof(AvatarView))
        {
            Binding = new Binding("DetailItemCount"),
            Value = 1
        };
        singleItemTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
        detailCount.Triggers.Add(singleItemTrigger);

        // The icon is drawn from the MaterialIcons font in the accent color.
        detailCount.Content = new Image
        {
            HeightRequest = 25d,
            Source = new FontImageSource
            {
                FontFamily = "MaterialIcons-Regular.ttf#",
                Glyph = "\uE14D",
                Color = (Color)FindResource("AccentTextColor")
            }
        };
        grid.Children.Add(detailCount);

        return grid;
    }

    /// <summary>
    /// One card per list item. A transaction layout and a note layout share a single cell, and
    /// IsNoteItem decides which of them is visible.
    /// </summary>
    object CreateTransactionCardTemplate()
    {
        var frameContent = new Grid
        {
            Padding = new Thickness(10),
            Background = Brush.Transparent,
        };
        var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        // The binding source is the page, so the command is looked up on the page's view model and
        // not on the row item.
        tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.TransactionCardCommand", source: PART_ContentPage));
        // The path "." passes the tapped row item itself as the command parameter.
        tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
        frameContent.GestureRecognizers.Add(tapGesture);
        // Lowers the card's opacity to 0.6 while it is pressed, as touch feedback.
        frameContent.Behaviors.Add(new TouchBehavior { PressedOpacity = 0.6 });

        var transactionGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star),
            },
        };
        // Shown only for rows that are not notes.
        transactionGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));

        transactionGrid.Children.Add(CaptionLabel(0, 0, "Date"));
        transactionGrid.Children.Add(ValueLabel(0, 1, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}")));
        transactionGrid.Children.Add(CaptionLabel(1, 0, "Reference No"));
        transactionGrid.Children.Add(ValueLabel(1, 1, new Binding("RefNo")));
        transactionGrid.Children.Add(CaptionLabel(2, 0, "Description"));
        transactionGrid.Children.Add(ValueLabel(2, 1, new Binding("Desc")));

        var checkNumberCaption = CaptionLabel(3, 0, "Check Number");
        // The check number and amount rows are shown or hidden by the converter applied to Tran.
        BindTransactionVisibility(checkNumberCaption);
        transactionGrid.Children.Add(checkNumberCaption);

        var checkNumberValue = ValueLabel(3, 1, new Binding("CheckNo"));
        BindTransactionVisibility(checkNumberValue);
        transactionGrid.Children.Add(checkNumberValue);

        var amountCaption = CaptionLabel(4, 0, "Amount");
        BindTransactionVisibility(amountCaption);
        transactionGrid.Children.Add(amountCaption);

        // The currency format follows the current culture, so 1234.5 shows as "$1,234.50" under
        // en-US.
        var amountValue = ValueLabel(4, 1, new Binding("PriceTotal", stringFormat: "{0:C}"));
        BindTransactionVisibility(amountValue);
        transactionGrid.Children.Add(amountValue);

        frameContent.Children.Add(transactionGrid);

        var employeeGrid = new Grid();
        // Binds to the application object and not to the item, so notes appear only for employees.
        employeeGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmployee", source: global::GalbeRel.App.Current));

        var noteGrid = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
            },
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Star),
            },
        };
        // Rows 0 to 2 hold caption and value pairs. Row 3 holds the note caption, and row 4 holds
        // the note text across both columns.
        noteGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem"));

        noteGrid.Children.Add(CaptionLabel(0, 0, "Date"));
        noteGrid.Children.Add(ValueLabel(0, 1, new Binding("Date", stringFormat: "{0:MM/dd/yyyy}")));
        noteGrid.Children.Add(CaptionLabel(1, 0, "Reference No"));
        noteGrid.Children.Add(ValueLabel(1, 1, new Binding("RefNo")));
        noteGrid.Children.Add(CaptionLabel(2, 0, "Location"));
        noteGrid.Children.Add(ValueLabel(2, 1, new Binding("Loc")));

        var noteCaption = CaptionLabel(3, 0, "Note Text");
        noteCaption.VerticalTextAlignment = TextAlignment.Start;
        noteGrid.Children.Add(noteCaption);

        // The note text is cut to three lines with an ellipsis at the end.
        var noteText = new Label
        {
            LineBreakMode = LineBreakMode.TailTruncation,
            FontSize = (double)FindResource("GridFontSize"),
            MaxLines = 3,
            HorizontalOptions = LayoutOptions.Start,
        };
        Grid.SetRow(noteText, 4);
        Grid.SetColumn(noteText, 0);
        Grid.SetColumnSpan(noteText, 2);
        noteText.SetBinding(Label.TextProperty, new Binding("NoteText"));
        noteGrid.Children.Add(noteText);

        employeeGrid.Children.Add(noteGrid);
        frameContent.Children.Add(employeeGrid);

        var frame = new Frame
        {
            Padding = new Thickness(5),
            BorderColor = Colors.WhiteSmoke,
            CornerRadius = 15,
            Margin = new Thickness(0, 0, 0, 5),
            HorizontalOptions = LayoutOptions.FillAndExpand,
            IsClippedToBounds = true,
            Content = frameContent,
        };
        // An Android elevation of 0 removes the card's shadow.
        frame.SetValue(AndroidSpecific.VisualElement.ElevationProperty, (float?)0f);
        // A dynamic resource follows later replacement of GBackgroundColor, whereas FindResource
        // reads a value once.
        frame.SetDynamicResource(VisualElement.BackgroundColorProperty, "GBackgroundColor");

        // A 22 by 22 red count badge anchored at the top left of the card. It shares a cell with
        // the frame in root, so it is drawn over the frame's corner.
        var detailItemCount = new Grid
        {
            Margin = new Thickness(0, 0, 10, 10),
            HeightRequest = 22,
            WidthRequest = 22,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
        };
        detailItemCount.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNoteItem", converter: (IValueConverter)FindResource("InvertedBoolConverter")));

        // Hides the badge when the count is exactly 1, the same rule used in the grid's date cell.
        var singleItemTrigger = new DataTrigger(typeof(Grid))
        {
            Binding = new Binding("DetailItemCount"),
            Value = 1,
        };
        singleItemTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
        detailItemCount.Triggers.Add(singleItemTrigger);

        detailItemCount.Children.Add(new Ellipse
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Fill = Brush.Red,
        });

        var countLabel = new Label
        {
            TranslationY = -2,
            TextColor = Colors.White,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            FontAttributes = FontAttributes.Bold,
        };
        countLabel.SetBinding(Label.TextProperty, new Binding("DetailItemCount"));
        countLabel.FontSize = Device.GetNamedSize(NamedSize.Small, countLabel.GetType());
        detailItemCount.Children.Add(countLabel);

        var root = new Grid();
        root.Children.Add(frame);
        root.Children.Add(detailItemCount);

        // ListView item templates must produce cells, so the layout is wrapped in a ViewCell.
        return new ViewCell { View = root };
    }

    /// <summary>
    /// A left-column caption in the accent color at the grid font size.
    /// </summary>
    Label CaptionLabel(int row, int column, string text)
    {
        var label = new Label
        {
            Text = text,
            FontSize = (double)FindResource("GridFontSize"),
            TextColor = (Color)FindResource("AccentTextColor"),
        };
        Grid.SetRow(label, row);
        Grid.SetColumn(label, column);
        return label;
    }

    /// <summary>
    /// A right-aligned value whose text comes from the supplied binding, so formatting can travel
    /// with the binding.
    /// </summary>
    Label ValueLabel(int row, int column, Binding textBinding)
    {
        var label = new Label
        {
            FontSize = (double)FindResource("GridFontSize"),
            HorizontalOptions = LayoutOptions.End,
        };
        Grid.SetRow(label, row);
        Grid.SetColumn(label, column);
        label.SetBinding(Label.TextProperty, textBinding);
        return label;
    }

    void BindTransactionVisibility(Label label)
    {
        label.SetBinding(VisualElement.IsVisibleProperty, new Binding("Tran", converter: (IValueConverter)FindResource("transactionToVisibilityConverter")));
    }
}

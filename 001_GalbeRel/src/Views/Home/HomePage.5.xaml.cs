namespace GalbeRel.Views.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty("DisplaySearch", "search")]
public partial class HomePage : ContentPage
{
    public HomePage()
    {
        this.BindingContext = new HomeVM(this.Navigation, this);
        IsNoHeader = true;
        IsNoFooter = true;
        InitializeComponent();
        // switchTabCarousel exists only after InitializeComponent runs.
        switchTabCarousel.ItemTemplate = LoadDataTemplate();
    }

    public DataTemplate LoadDataTemplate()
    {
        return new DataTemplate(() =>
        {
            var grid = new Grid()
            {
                BackgroundColor = Colors.Transparent
            };
            // Each slide's context is its item, so the width binds upward to the ancestor HomeVM's
            // ScreenWidth to make every card fill the screen.
            grid.SetBinding(VisualElement.WidthRequestProperty, new Binding
            {
                Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM)),
                Path = nameof(HomeVM.ScreenWidth)
            });
            grid.Children.Add(new ContractCarouselItem());
            return grid;
        });
    }
}

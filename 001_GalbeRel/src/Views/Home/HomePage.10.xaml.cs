using GalbeRel_Integration.Services.AccountService;
using GalbeRel_Integration.Services.LoyaltyService;
using GalbeRel_Model.Services;
using GalbeRel.AppLinks;
using GalbeRel_Model.Enum;
using GalbeRel.Utils;
using GalbeRel.Views.Campaign;
using GalbeRel.Views.Contact;
using GalbeRel.Views.Home.LoyaltyCard;
using GalbeRel.Views.Home.Profile;
using GalbeRel.Views.Vault;
using GalbeRel.Views.Offer;
using GalbeRel_Integration.Services.OfferService;
using GalbeRel_Model.ViewModel;
using GalbeRel_Model.ObjectModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using GalbeRel_Integration.Services.ReportMissingParcel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui;

namespace GalbeRel.Views.Home;

[XamlCompilation(XamlCompilationOptions.Compile)]
[QueryProperty(nameof(DisplaySearch), "search")]
public partial class HomePage : ContentPage
{
    HomeVM obj;

    public HomePage()
    {
        InitializeComponent();

        btn_vault.TextColor = Utils.Constants.myPointColor;
    }

    protected override async void OnAppearing()
    {
        Microsoft.Maui.Controls.NavigationPage.SetHasNavigationBar(this, false);

        base.OnAppearing();

        // BindingContext must already be a HomeVM here; otherwise obj is null, and both the load
        // below and contactClicked throw.
        obj = BindingContext as HomeVM;

        //ถ้า Preference ระบบนับถอยหลัง มิให้แก้ไขรหัส ถูกลบไว้ ให้ Load ข้อมูล
        if (Preferences.Get(Settings.ReturnTime.NOT_PERMISSTION_REQUEST_AFTER, 0) == 0)
        {
            // Preferences.Get returns 0 when the key is absent, so data also loads on first
            // launch. The call is not awaited, so the page shows before loading ends.
            obj.GetTransparentMember().ConfigureAwait(true);
        }
    }

    private async void OnTapTerms(object sender, EventArgs e) => await Launcher.OpenAsync(new Uri(Constants.PrivacyPolicyUrl));

    private void OnSearchClicked(object sender, EventArgs e)
    {
        // Clearing first means a previous query is not shown when the bar reopens.
        CustomSearchBar.Text = "";
        CustomSearchBar.ShowSearchBar();
    }

    /// <summary>
    /// source search
    /// </summary>
    /// 
    private void OnTextChangedGen(object sender, TextChangedEventArgs e)
    {
        var entry = sender as Entry;
        string search = "";

        if (entry == null)
            return;

        // Clearing entry.Text below raises TextChanged again with an empty string, and this return
        // ends that second call.
        if (entry.Text == null || entry.Text == "") return;

        if (entry.Text.Contains("\n"))
        {
            search = entry.Text;
            // Both line-break characters are removed, so "abc\r\n" becomes "abc".
            search = search.Replace("\n", "").Replace("\r", "");

            entry.Text = "";

            DisplaySearch(search);
        }
    }

    private async void DisplaySearch(string text)
    {
        string getSearch = text;

        //จำเป็นต้อง Add ให้เรียบร้อยก่อน Push ไป Page
        Routing.RegisterRoute(nameof(NewHighlight), typeof(NewHighlight));
        App.Current.MainPage.Navigation.PushAsync(new NewHighlight(1, getSearch, CampaignFilter.All.GetDescription()));
    }

    private void OnTextChanged(object sender, TextChangedEventArgs e)
    {
        var entry = sender as Entry;
        string search = "";

        if (entry == null)
            return;

        if (entry.Text == null || entry.Text == "") return;

        // Unlike OnTextChangedGen, only a carriage return submits here; a lone "\n" stays in the
        // text.
        if (entry.Text.Contains("\r"))
        {
            search = entry.Text;
            search = search.Replace("\n", "").Replace("\r", "");

            entry.Text = "";

            Routing.RegisterRoute(nameof(NewHighlight), typeof(NewHighlight));
            Shell.Current.GoToAsync($"{nameof(NewHighlight)}?search={search}");
        }
    }


    /// <summary>
    /// go to news page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>

    async void OnNewHighlight(System.Object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("NewsAllListPage");
    }

    /// <summary>
    /// go to investment page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>

    async void OnInvestment(System.Object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync("InvestmentPage");
    }

    /// <summary>
    /// contact item template: a grid as wide as the screen holding a tappable contact item
    /// </summary>
    DataTemplate ContactItemTemplate => new DataTemplate(() =>
    {
        var grid = new Grid();
        // Each item takes ScreenWidth from the nearest HomeVM binding context, so one item fills
        // the screen width.
        grid.SetBinding(VisualElement.WidthRequestProperty,
            new Binding("ScreenWidth", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM))));

        var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
        tap.Tapped += contactClicked;

        var contactItem = new ContactCarouselItem();
        contactItem.GestureRecognizers.Add(tap);

        grid.Children.Add(contactItem);
        return grid;
    });

    async void contactClicked(object? sender, TappedEventArgs e)
    {
        //BRILALIN-3079 ถ้าพิมพ์อยู่ให้ปิด keyboard ก่อน
         hideKeyboard();

        obj.IsLoadingContact = true;

 

        // BRILALIN-1071
        bool hasNetwork = await Task.FromResult(Connectivity.NetworkAccess == NetworkAccess.Internet);
        if (!hasNetwork)
        {
            // The "//" prefix makes this an absolute Shell route, replacing the current navigation
            // stack.
            await Shell.Current.GoToAsync($"//InternetErrorPage");
            return;
        }
        await TryHelpCenter();
    }


    async Task TryHelpCenter()
    {
        // Any exception from building or opening the route is caught here, so it does not
        // propagate out of the tap handler.
        try
        {
            // Connectivity is checked again because it can change between the tap and this call.
            if (Microsoft.Maui.Networking.Connectivity.NetworkAccess != Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                await Shell.Current.GoToAsync($"//InternetErrorPage");
                return;
            }
            else
            {
                var nav = await AppLink.GetNav(typeof(ContactHelpCenter), new { ScrollIndex = 0 }, "ScreenFlow=HomeHelpCenter");
                await Shell.Current.GoToAsync(nav, true);
            }
        }
        catch (Exception)
        {

        }
    }

    void BackButton(System.Object sender, EventArgs e)
    {
        // Pop only when a page sits above the root; at the root, go to HomePage by absolute route.
        if (Shell.Current.Navigation.NavigationStack.Count > 1)
            Shell.Current.Navigation.PopAsync();
        else
        {
            Shell.Current.GoToAsync($"//HomePage");
        }

    }

    async void hideKeyboard()
    {
        if (CustomSearchBar.IsVisible)
            CustomSearchBar.HideSearchBar();
    }
}

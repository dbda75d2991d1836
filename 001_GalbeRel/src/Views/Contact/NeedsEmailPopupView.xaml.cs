/*
 * Popup content that lets the user either start a new contact or pick one from the contacts
 * store's items, and in both cases closes the popup and opens a modal ContactPage. Picking an
 * existing contact first grows the main grid and cross-fades from the main panel to the contact
 * list; the back button reverses that transition.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Controls;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.Contact;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Contact;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NeedsEmailPopupView : ContentView, IPopupContent, IPopupClose, IPopupBackButton
{
    public event EventHandler Close;

    public NeedsEmailPopupView()
    {
        InitializeComponent();
        init();
    }
    private void init()
    {
        var store = ViewModelLocator.Resolve<IContactsStore>();
        PART_ExistingContacts.ItemsSource = store.Items;

        // A null or empty Items collection hides the existing-contact button.
        if(store.Items?.Any() == true)
        {
            PART_btnExistingContact.IsVisible = true;
        }
        else
        {
            PART_btnExistingContact.IsVisible = false;
        }
    }
    public bool ShowX => false;

    public void CloseButtonPressed()
    {
    }
    private async void Button_Clicked(object sender, EventArgs e)
    {
        await BrilalinNavigation.Instance.PopPopupAsync();
    }


    private async void existingContact(object sender, EventArgs e)
    {
        goToExisting();
    }
    private void newContact(object sender, EventArgs e)
    {
        handleOpenContact(null);
    }
    private async void goToExisting()
    {
        // HeightRequest runs from the current rendered Height up to 500 over 250 ms; Commit does
        // not wait, so the growth overlaps the fades below.
        var animation = new Animation(x =>
        {
            PART_MainGrid.HeightRequest = x;
        }, PART_MainGrid.Height, 500);

        animation.Commit(this, "make-bigger", 16, 250, null, null);

        PART_Existing.IsVisible = true;

        await PART_Main.FadeTo(0, 250);

        await PART_Existing.FadeTo(1, 250);

        // The main panel is hidden only after both fades finish.
        PART_Main.IsVisible = false;
    }
    private async void goToMain()
    {
        PART_Main.IsVisible = true;
        await PART_Existing.FadeTo(0, 250);
        await PART_Main.FadeTo(1, 250);

        PART_Existing.IsVisible = false;

        // The shrink to 250 starts only after the cross-fade back has completed.
        var animation = new Animation(x =>
        {
            PART_MainGrid.HeightRequest = x;
        }, PART_MainGrid.Height, 250);

        animation.Commit(this, "make-smaller", 16, 250, null, null);

    }


    public bool HandleBackButtonPressed()
    {
        return true;
    }

    private async void handleOpenContact(ContactWeb contact)
    {
        // A null contact comes from the new-contact button, or from a tap whose Parameter is not a
        // ContactWeb.
        await BrilalinNavigation.Instance.PopPopupAsync();
        await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new ContactPage(contact,true)));
    }

    private void contactTapped(object sender, EventArgs e)
    {
        if (e is TappedEventArgs args)
        {
            handleOpenContact(args.Parameter as ContactWeb);
            
        }
    }

    private void backButtonClicked(object sender, EventArgs e)
    {
        goToMain();
    }
}

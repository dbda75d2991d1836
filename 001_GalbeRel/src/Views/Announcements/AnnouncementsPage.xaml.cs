using System;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DALVIRA.Mobile.Shared.Models;
using DALVIRA.Mobile.Shared.ApiCalls;
using GalbeRel.ViewModels;
using GalbeRel.Stores;

namespace GalbeRel.Views.Announcements
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AnnouncementsPage : ContentPage
    {
        public AnnouncementsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            BindingContext = ViewModelLocator.Resolve<AnnouncementsPageVM>();

            // The WebView is fed straight from the store, and each emission re-renders the HTML.
            // Every OnAppearing adds another subscription.
            ViewModelLocator.Resolve<IWebSettingsStore>().ItemSubject.Subscribe(settings =>
            {
                webView.Source = new HtmlWebViewSource() { Html = settings.Announcement };
            });
        }
    }

    /// <summary>
    /// Copies the latest Announcement from each store emission into a bindable property.
    /// </summary>
    internal class AnnouncementsPageVM : BaseViewModel
    {
        private string _announcements;
        private IWebSettingsStore _webSettingsStore;
        public AnnouncementsPageVM(IWebSettingsStore webSettingsStore)
        {
            _webSettingsStore = webSettingsStore;

            _webSettingsStore.ItemSubject.Subscribe(settings =>
            {
                Announcements = settings.Announcement;
            });
        }

        public string Announcements
        {
            get => _announcements;
            set => SetProperty(ref _announcements, value);
        }
    }
}

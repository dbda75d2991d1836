/*
 * Shows the current announcement HTML in a WebView, fed by the web settings store's ItemSubject.
 * The page holds its subscription only while visible. The view model keeps an Announcements string
 * in step with the same stream for bindings.
 */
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
        private IDisposable _settingsSubscription;

        public AnnouncementsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // Resolved only on first appearance, so later appearances reuse the same view model.
            if (BindingContext == null)
                BindingContext = ViewModelLocator.Resolve<AnnouncementsPageVM>();

            // The WebView is fed straight from the store, and each emission re-renders the HTML.
            // The subscription is released in OnDisappearing.
            _settingsSubscription?.Dispose();
            _settingsSubscription = ViewModelLocator.Resolve<IWebSettingsStore>().ItemSubject.Subscribe(settings =>
            {
                webView.Source = new HtmlWebViewSource() { Html = settings.Announcement };
            });
        }

        protected override void OnDisappearing()
        {
            _settingsSubscription?.Dispose();
            _settingsSubscription = null;
            base.OnDisappearing();
        }
    }

    internal class AnnouncementsPageVM : BaseViewModel
    {
        private string _announcements;
        private IWebSettingsStore _webSettingsStore;
        public AnnouncementsPageVM(IWebSettingsStore webSettingsStore)
        {
            _webSettingsStore = webSettingsStore;

            // Each emitted settings object overwrites Announcements, and SetProperty raises the
            // change notification.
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

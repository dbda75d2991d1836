using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using GalbeRel.Helpers;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.APS;
using GalbeRel.Views.Balance;
using GalbeRel.Views.Contact;
using GalbeRel.Views.Equipment;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Home
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[QueryProperty(nameof(DisplaySearch), "search")]
	public partial class HomePage : ContentPage
	{
		bool _search = App.Current.IsEmployee;
		public bool DisplaySearch
		{
			set => _search = value;
		}

		private IWebSettingsStore _webSettingsStore = ViewModelLocator.Resolve<IWebSettingsStore>();

		public HomeVM ViewModel;
		int _delayInMilliseconds = 2000; //2 seconds
		DateTime _lastPress = DateTime.Now;
		public HomePage()
		{
			InitializeComponent();

			lbl.PropertyChanged += (s, e) =>
			{
				if (e.PropertyName == nameof(lbl.Text))
				{
					resizeLabelFont();
				}
			};

			SizeChanged += (s, e) =>
			{
				resizeLabelFont();
			};

			ViewModel = ViewModelLocator.Resolve<HomeVM>();
			BindingContext = ViewModel;

			_webSettingsStore.ItemSubject.Subscribe(settings =>
			{
				if (!string.IsNullOrWhiteSpace(settings.Announcement))
				{
					AnnouncementsContainer.IsVisible = true;
					AnnouncementsWebView.Source = new HtmlWebViewSource()
					{
						Html = settings.Announcement
					};
				}
				else
				{
					AnnouncementsContainer.IsVisible = false;
				}

			}, webSettingsFetchError =>
			{
				App.ShowAnnouncement = false;
			});
		}

		protected override bool OnBackButtonPressed()
		{
			if (App.Current.IsEmployee)
			{
				navigateToSearch();
				return true;
			}
			else
			{
				if (DeviceInfo.Platform == DevicePlatform.Android)
				{
					if ((DateTime.Now - _lastPress).TotalMilliseconds > _delayInMilliseconds)
					{
						BrilalinAlerts.Instance.DisplayToastAsync("Press BACK again to exit");
						_lastPress = DateTime.Now;
						return true;// Block the event!   
					}
				}
				return base.OnBackButtonPressed();
			}
		}

		async void makeAPaymentClicked(object sender, System.EventArgs e)
		{
			await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new AmountsPage()));
		}
		async void requestClicked(object sender, System.EventArgs e)
		{
			var company = ViewModelLocator.Resolve<ICompanyStore>().Item;
			var choices = new List<string>();
			if (company?.ShowService == true)
				choices.Add("Service");
			if (company?.ShowDelivery == true)
				choices.Add("Delivery");
			var choice = choices.Count == 1 ? choices[0]
				: await BrilalinAlerts.Instance.DisplayActionSheet("Request", "Cancel", null, choices.ToArray());
			if (choice is "Service" or "Delivery")
				await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new Service.RequestServiceDelivery(choice == "Delivery")));
		}
		async void currentBalanceClicked(object sender, System.EventArgs e)
		{
			await BrilalinNavigation.Instance.PushPopupAsync<BalancePage>(new BalancePage());
		}
		async void userMenuClicked(object sender, EventArgs e)
		{
			await BrilalinNavigation.Instance.PushPopupAsync<HomeMenu>(new HomeMenu()
			{
				BindingContext = this.BindingContext
			});
		}
		async void contactClicked(object sender, EventArgs e)
		{
			if (sender is Element element)
			{
				if (element.BindingContext is ContactWeb contact)
				{
					await BrilalinNavigation.Instance.PushModalAsync(new NavigationPage(new ContactPage(contact)));
				}
			}
		}
		protected override void OnAppearing()
		{
			try
			{

				if (App.Current.IsEmployee)
				{
					RefreshCustomerComment();

					if (!ToolbarItems.Contains(PART_SearchGlass))
					{
						ToolbarItems.Add(PART_SearchGlass);
					}
				}
				else
				{
					ToolbarItems.Remove(PART_SearchGlass);
				}

				ViewModel.WebSettingsStore.RefreshAsync();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString());
				if (App.Current.IsEmployee)
				{
					try
					{
						BrilalinAlerts.Instance.DisplayAlert("There was an error", ex.Message, "Ok");
					}
					catch
					{

					}
				}
			}
		}
		private void RefreshCustomerComment()
		{
			ViewModelLocator.Resolve<ICustomerCommentStore>().RefreshAsync();
		}
		private void resizeLabelFont()
		{
			var viewWidth = DeviceDisplay.Current.MainDisplayInfo.Width;

			//chances are that this hasn't been rendered yet...
			if (viewWidth <= 0 || DeviceDisplay.Current.MainDisplayInfo.Height <= 0)
			{
				return;
			}

			var label = lbl;

			var textWidth = viewWidth;

			var minFont = new FontCalc(label, 10, viewWidth);
			var maxFont = new FontCalc(label, 50, viewWidth);

			while (maxFont.FontSize - minFont.FontSize > 1)
			{
				var candidateSize = (minFont.FontSize + maxFont.FontSize) / 2;
				var candidate = new FontCalc(label, candidateSize, viewWidth);

				if (candidate.TextWidth >= textWidth)
					maxFont = candidate;
				else
					minFont = candidate;
			}

			label.FontSize = minFont.FontSize;
		}
		async void equipmentClicked(object sender, EventArgs e)
		{
			if (sender is Element element)
			{
				if (element.BindingContext is WebEquipment equipment)
				{
					await BrilalinNavigation.Instance.PushPopupAsync<EquipmentView>(new EquipmentView(equipment));
				}
			}
		}
		private void SearchGlass_Clicked(object sender, EventArgs e)
		{
			if (App.Current.IsEmployee)
			{
				navigateToSearch();
			}
		}
		private async void navigateToSearch()
		{
			await BrilalinNavigation.Instance.GoToAsync("///search");
		}
	}
}

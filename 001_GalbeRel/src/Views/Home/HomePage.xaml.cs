/*
 * Builds the home screen in code and binds it to a HomeVM from ViewModelLocator. The screen shows
 * a customer header, balance, action buttons, announcements and carousels of contracts, locations,
 * contacts and equipment. The constructor builds the view tree first, then wires label resizing
 * and subscribes to the contacts store (email popup) and the web settings store (announcement
 * HTML). OnAppearing sets up the toolbar according to IsEmployee and starts store refreshes. Tap
 * handlers push modal pages or popups for the tapped item. The back button sends employees to
 * search and, on Android, makes customers press twice to exit.
 */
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
using CommunityToolkit.Maui.Behaviors;
using DALVIRA.Mobile.Shared.Converters;
using GalbeRel.Controls;
using GalbeRel.Shared.Behaviors;

namespace GalbeRel.Views.Home
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[QueryProperty(nameof(DisplaySearch), "search")]
	public partial class HomePage : ContentPage
	{
		/// <summary>
		/// Defaults to the employee flag and is overwritten when navigation supplies the "search"
		/// query parameter.
		/// </summary>
		bool _search = App.Current.IsEmployee;
		public bool DisplaySearch
		{
			set => _search = value;
		}

		private ToolbarItem PART_SearchGlass;
		private ToolbarItem PART_UserMenuIcon;
		private Grid rent;
		private Label lbl;
		private Grid AnnouncementsContainer;
		private WebView AnnouncementsWebView;

		private IWebSettingsStore _webSettingsStore = ViewModelLocator.Resolve<IWebSettingsStore>();

		public HomeVM ViewModel;
		/// <summary>
		/// Window for the Android double-press-to-exit check in OnBackButtonPressed.
		/// </summary>
		int _delayInMilliseconds = 2000; //2 seconds
		/// <summary>
		/// Starts at construction time, so a back press within 2 seconds of building the page exits
		/// straight away without the toast.
		/// </summary>
		DateTime _lastPress = DateTime.Now;
		public HomePage()
		{
			// Must run first: lbl, AnnouncementsContainer and AnnouncementsWebView are created
			// here, and the subscriptions below would dereference null without them.
			InitializeComponent();

			// Refits the customer name whenever its bound text changes, since a longer name may
			// need a smaller font.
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

			// Only a true value opens the popup, and it is dispatched to the UI thread because the
			// store may publish from elsewhere.
			ViewModel.ContactsStore.NeedsEmailSubject.Subscribe(needsEmail =>
			{
				if (needsEmail)
				{
					Dispatcher.Dispatch(async () => await BrilalinNavigation.Instance.PushPopupAsync(new NeedsEmailPopupView()));
				}
			});

			// Whitespace-only or empty announcements hide the section; any other text is rendered
			// as raw HTML in the web view.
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
				// A fetch error does not hide the container here; it only clears the app-wide
				// flag.
				App.ShowAnnouncement = false;
			});
		}

		protected override bool OnBackButtonPressed()
		{
			// Employees never leave the app with back; they are always sent to the search route
			// and the event is consumed.
			if (App.Current.IsEmployee)
			{
				navigateToSearch();
				return true;
			}
			else
			{
				if (DeviceInfo.Platform == DevicePlatform.Android)
				{
					// Example: first press at t=0 with _lastPress older than 2 s shows the toast
					// and blocks; a second press at t=1.5 s falls through to the base handler,
					// which exits.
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
			// A null company yields an empty choice list, so the action sheet opens with no
			// options.
			var company = ViewModelLocator.Resolve<ICompanyStore>().Item;
			var choices = new List<string>();
			if (company?.ShowService == true)
				choices.Add("Service");
			if (company?.ShowDelivery == true)
				choices.Add("Delivery");
			// With exactly one option the sheet is skipped; otherwise the user picks, and Cancel
			// or dismissal returns something that fails the check below.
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
			// The menu shares the page's HomeVM so its bindings resolve against the same data.
			await BrilalinNavigation.Instance.PushPopupAsync<HomeMenu>(new HomeMenu()
			{
				BindingContext = this.BindingContext
			});
		}
		async void contactClicked(object sender, EventArgs e)
		{
			if (sender is Element element)
			{
				// The tapped carousel item inherits its slide's item as BindingContext, which is
				// how the contact is recovered from the sender.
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

					// The search item is added once in InitializeComponent, so the check prevents
					// a duplicate when the page reappears.
					if (!ToolbarItems.Contains(PART_SearchGlass))
					{
						ToolbarItems.Add(PART_SearchGlass);
					}
				}
				else
				{
					ToolbarItems.Remove(PART_SearchGlass);
				}

				// The task is not awaited, so the catch below only sees exceptions thrown before
				// the call returns.
				ViewModel.WebSettingsStore.RefreshAsync();
			}
			catch (Exception ex)
			{
				ErrorLogger.LogError(ex.ToString());
				if (App.Current.IsEmployee)
				{
					// Alert failures are swallowed so that error reporting itself cannot crash
					// OnAppearing.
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
			// Converts pixels to device-independent units, e.g. 1080 px at density 2.75 gives
			// about 392.7.
			var viewWidth = DeviceDisplay.Current.MainDisplayInfo.Width / DeviceDisplay.Current.MainDisplayInfo.Density;

			//chances are that this hasn't been rendered yet...
			if (viewWidth <= 0 || DeviceDisplay.Current.MainDisplayInfo.Height <= 0)
			{
				return;
			}

			var label = lbl;

			var textWidth = viewWidth;

			// Binary search between 10 and 50: the midpoint 30 becomes the new max if its text is
			// at least as wide as the screen, otherwise the new min, and this repeats until the
			// bounds are within 1.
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

			// The lower bound is used because it is the largest size tried that stays narrower
			// than the display.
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
			// The triple slash makes this an absolute Shell route, replacing the navigation stack
			// instead of pushing onto it.
			await BrilalinNavigation.Instance.GoToAsync("///search");
		}

		/// <summary>
		/// Builds the whole tree in code: 15 main-grid rows, three of them fixed at 175 for
		/// carousels, nested as RefreshView, BusyIndicator, ScrollView, grid. Header controls take
		/// Customer as context, so ViewModelBinding reaches back to the nearest HomeVM. The "PAST
		/// DUE" stamp overlays row 1 across both columns. The search toolbar item is always added
		/// here and is removed in OnAppearing for non-employees. Named elements are registered last
		/// so the fields and name scope agree.
		/// </summary>
		private void InitializeComponent()
		{
			var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new Microsoft.Maui.Controls.Internals.NameScope();
			Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);

			Title = "Home";
			Resources.Add("mutiBoolConverter", new MultiBooleanConverter());
			Resources.Add("InvertedBoolConverter", new CommunityToolkit.Maui.Converters.InvertedBoolConverter());

			double subtitleSize = Device.GetNamedSize(NamedSize.Subtitle, typeof(Label));
			Color accentTextColor = (Color)FindStaticResource("AccentTextColor");

			Binding ViewModelBinding(string path) =>
				new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM)));

			LinearItemsLayout CreateCarouselLayout() =>
				new LinearItemsLayout(ItemsLayoutOrientation.Horizontal)
				{
					SnapPointsType = SnapPointsType.Mandatory,
					SnapPointsAlignment = SnapPointsAlignment.Start
				};

			// Toolbar
			var refreshItem = new ToolbarItem { Text = "Refresh" };
			refreshItem.SetBinding(MenuItem.CommandProperty, "RefreshAllCommand");
			ToolbarItems.Add(refreshItem);

			PART_SearchGlass = new ToolbarItem
			{
				Text = "Search",
				IconImageSource = new FontImageSource { FontFamily = "MaterialRegular", Glyph = "\uE8B6" }
			};
			PART_SearchGlass.Clicked += SearchGlass_Clicked;
			ToolbarItems.Add(PART_SearchGlass);

			PART_UserMenuIcon = new ToolbarItem
			{
				Text = "Menu",
				IconImageSource = new FontImageSource { FontFamily = "MaterialRegular", Glyph = "\uE853" }
			};
			PART_UserMenuIcon.Clicked += userMenuClicked;
			ToolbarItems.Add(PART_UserMenuIcon);

			// Page frame
			var refreshView = new RefreshView();
			refreshView.SetBinding(RefreshView.CommandProperty, "RefreshAllCommand");
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, new Binding("RefreshAllCommand.IsRefreshing", BindingMode.OneWay));

			var busyIndicator = new BusyIndicator();
			var busyBinding = new MultiBinding { Converter = (IMultiValueConverter)Resources["mutiBoolConverter"] };
			busyBinding.Bindings.Add(new Binding("IsBusy"));
			busyBinding.Bindings.Add(new Binding("CustomerStore.IsBusy"));
			busyBinding.Bindings.Add(new Binding("CustomerAgingStore.IsBusy"));
			busyIndicator.SetBinding(BusyIndicator.IsBusyProperty, busyBinding);

			var mainGrid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(new GridLength(175)),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(new GridLength(175)),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(new GridLength(175))
				},
				ColumnDefinitions =
				{
					new ColumnDefinition(GridLength.Star),
					new ColumnDefinition(GridLength.Star)
				}
			};

			// Customer header
			var header = new StackLayout { Margin = new Thickness(0, 0, 0, 15) };
			Grid.SetRow(header, 0);
			Grid.SetColumnSpan(header, 2);
			header.SetBinding(BindingContextProperty, "Customer");

			var logoPanel = new StackLayout
			{
				Orientation = StackOrientation.Vertical,
				Background = new RadialGradientBrush
				{
					Center = new Point(0.5, 0.5),
					Radius = 0.5,
					GradientStops =
					{
						new GradientStop(new Color(1f, 1f, 1f, 0.3019608f), 0.1f),
						new GradientStop(Colors.Transparent, 0.7f)
					}
				}
			};

			logoPanel.Children.Add(new Image
			{
				Margin = new Thickness(0, 20, 0, 0),
				Aspect = Aspect.AspectFit,
				HeightRequest = 80,
				Source = ImageSource.FromFile("logo.png")
			});

			rent = new Grid { Margin = new Thickness(15, 0) };
			lbl = new Label { HorizontalTextAlignment = TextAlignment.Center, LineBreakMode = LineBreakMode.NoWrap };
			lbl.SetBinding(Label.TextProperty, "Name");
			rent.Children.Add(lbl);
			logoPanel.Children.Add(rent);

			var addressPanel = new StackLayout { Orientation = StackOrientation.Vertical };
			var mapTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			mapTap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding("MapCommand"));
			addressPanel.GestureRecognizers.Add(mapTap);

			var addressLine1 = new Label { HorizontalTextAlignment = TextAlignment.Center };
			addressLine1.SetBinding(Label.TextProperty, "Addr1");
			addressPanel.Children.Add(addressLine1);

			var addressLine2 = new Label { HorizontalTextAlignment = TextAlignment.Center };
			addressLine2.SetValue(LabelTextVisibilityBehavior.CollapseOnEmptyProperty, true);
			addressLine2.SetBinding(Label.TextProperty, "Addr2");
			addressPanel.Children.Add(addressLine2);

			var citySpan = new Span();
			citySpan.SetBinding(Span.TextProperty, "City");
			var stateSpan = new Span();
			stateSpan.SetBinding(Span.TextProperty, "State");
			var zipSpan = new Span();
			zipSpan.SetBinding(Span.TextProperty, "Zip");
			addressPanel.Children.Add(new Label
			{
				HorizontalTextAlignment = TextAlignment.Center,
				FormattedText = new FormattedString
				{
					Spans = { citySpan, new Span { Text = ", " }, stateSpan, new Span { Text = " " }, zipSpan }
				}
			});

			var commentHeader = new Label
			{
				Margin = new Thickness(0, 10, 0, 0),
				HorizontalTextAlignment = TextAlignment.Center,
				TextColor = accentTextColor,
				FormattedText = new FormattedString { Spans = { new Span { Text = "Customer Comment" } } }
			};
			commentHeader.SetBinding(IsVisibleProperty, ViewModelBinding("IsCustomerCommentVisible"));
			addressPanel.Children.Add(commentHeader);

			var commentDate = new Label { HorizontalTextAlignment = TextAlignment.Center };
			commentDate.SetBinding(IsVisibleProperty, ViewModelBinding("IsCustomerCommentDateVisible"));
			commentDate.SetBinding(Label.TextProperty, ViewModelBinding("CustomerCommentDate"));
			addressPanel.Children.Add(commentDate);

			var comment = new Label { HorizontalTextAlignment = TextAlignment.Center, LineBreakMode = LineBreakMode.WordWrap };
			comment.SetBinding(IsVisibleProperty, ViewModelBinding("IsCustomerCommentVisible"));
			comment.SetBinding(Label.TextProperty, ViewModelBinding("CustomerComment"));
			addressPanel.Children.Add(comment);

			logoPanel.Children.Add(addressPanel);
			header.Children.Add(logoPanel);
			mainGrid.Children.Add(header);

			// Customer id, run code and account status
			var customerInfo = new Grid
			{
				Margin = new Thickness(15, 0, 0, 0),
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto)
				}
			};
			Grid.SetRow(customerInfo, 1);
			Grid.SetColumn(customerInfo, 0);

			var idRow = new HorizontalStackLayout();
			Grid.SetRow(idRow, 0);
			idRow.Children.Add(new Label
			{
				FontSize = subtitleSize,
				HorizontalTextAlignment = TextAlignment.Start,
				Text = "ID",
				TextColor = accentTextColor
			});
			var custIdLabel = new Label { FontSize = subtitleSize, HorizontalTextAlignment = TextAlignment.Start };
			custIdLabel.SetBinding(Label.TextProperty, "Customer.CustId");
			idRow.Children.Add(custIdLabel);
			customerInfo.Children.Add(idRow);

			var runCodeRow = new HorizontalStackLayout();
			Grid.SetRow(runCodeRow, 1);
			runCodeRow.SetBinding(IsVisibleProperty, new Binding("IsEmployee", source: App.Current));
			var runCodeHeader = new Label
			{
				FontSize = subtitleSize,
				HorizontalTextAlignment = TextAlignment.Start,
				Text = "Run Code",
				TextColor = accentTextColor
			};
			Grid.SetRow(runCodeHeader, 2);
			runCodeRow.Children.Add(runCodeHeader);
			var runCodeLabel = new Label { FontSize = subtitleSize, HorizontalTextAlignment = TextAlignment.Start };
			Grid.SetRow(runCodeLabel, 3);
			runCodeLabel.SetBinding(Label.TextProperty, "Customer.RunCode");
			runCodeRow.Children.Add(runCodeLabel);
			customerInfo.Children.Add(runCodeRow);

			var accountStatusFrame = new Frame
			{
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(0, 5, 0, 0),
				MinimumWidthRequest = 100,
				Padding = new Thickness(5),
				CornerRadius = 5f
			};
			Grid.SetRow(accountStatusFrame, 2);
			accountStatusFrame.SetBinding(IsVisibleProperty, new Binding("IsAccountStatusVisible") { FallbackValue = false });
			accountStatusFrame.SetBinding(BackgroundColorProperty, "Customer.AcctStatColor");
			var accountStatusLabel = new Label
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				FontAttributes = FontAttributes.Bold,
				HorizontalTextAlignment = TextAlignment.Center
			};
			accountStatusLabel.SetBinding(Label.TextProperty, "Customer.AcctStatDesc");
			accountStatusFrame.Content = accountStatusLabel;
			customerInfo.Children.Add(accountStatusFrame);
			mainGrid.Children.Add(customerInfo);

			// Balance
			var balanceGrid = new Grid
			{
				Margin = new Thickness(0, 0, 15, 0),
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Auto),
					new RowDefinition(GridLength.Star)
				}
			};
			Grid.SetRow(balanceGrid, 1);
			Grid.SetColumn(balanceGrid, 1);
			balanceGrid.Behaviors.Add(new TouchBehavior { PressedOpacity = 0.6 });
			var balanceTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			balanceTap.Tapped += currentBalanceClicked;
			balanceGrid.GestureRecognizers.Add(balanceTap);

			var balanceHeader = new Label
			{
				FontSize = subtitleSize,
				HorizontalTextAlignment = TextAlignment.End,
				HorizontalOptions = LayoutOptions.Fill,
				TextColor = accentTextColor
			};
			Grid.SetRow(balanceHeader, 0);
			balanceHeader.SetBinding(Label.TextProperty, new Binding("BalanceLabelText") { FallbackValue = "Amount Due" });
			balanceGrid.Children.Add(balanceHeader);

			var balanceLabel = new Label
			{
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
				HorizontalTextAlignment = TextAlignment.End
			};
			Grid.SetRow(balanceLabel, 1);
			balanceLabel.SetBinding(Label.TextProperty, new Binding("CustomerAging.DisplayBalance", stringFormat: "{0:C2}"));
			balanceLabel.SetBinding(Label.TextColorProperty, new Binding("CustomerAging.DisplayBalanceColorHex") { FallbackValue = Colors.White });
			balanceGrid.Children.Add(balanceLabel);

			var balanceDetailLabel = new Label
			{
				FontSize = subtitleSize,
				VerticalTextAlignment = TextAlignment.End,
				HorizontalTextAlignment = TextAlignment.End,
				Text = "Actual Balance Detail",
				TextDecorations = TextDecorations.Underline
			};
			Grid.SetRow(balanceDetailLabel, 2);
			balanceGrid.Children.Add(balanceDetailLabel);
			mainGrid.Children.Add(balanceGrid);

			var pastDueLabel = new Label
			{
				Text = "PAST DUE",
				Opacity = 0.5,
				VerticalTextAlignment = TextAlignment.Start,
				TextColor = Colors.Red,
				FontSize = 40,
				HorizontalTextAlignment = TextAlignment.Center,
				FontAttributes = FontAttributes.Bold,
				Rotation = -10
			};
			Grid.SetRowSpan(pastDueLabel, 1);
			Grid.SetColumnSpan(pastDueLabel, 2);
			Grid.SetRow(pastDueLabel, 1);
			pastDueLabel.SetBinding(IsVisibleProperty, new Binding("CustomerAging.IsAccountPastDue") { FallbackValue = false });
			mainGrid.Children.Add(pastDueLabel);

			// Actions
			var paymentButton = new Button
			{
				Margin = new Thickness(15, 10, 15, 0),
				HorizontalOptions = LayoutOptions.Fill,
				Text = "Make A Payment"
			};
			Grid.SetRow(paymentButton, 3);
			Grid.SetColumnSpan(paymentButton, 2);
			paymentButton.Clicked += makeAPaymentClicked;
			paymentButton.SetBinding(IsVisibleProperty, new Binding("ApsStartup.ApsAvailable") { FallbackValue = false });
			mainGrid.Children.Add(paymentButton);

			var requestButton = new Button
			{
				Margin = new Thickness(15, 10, 15, 10),
				HorizontalOptions = LayoutOptions.Fill
			};
			Grid.SetRow(requestButton, 4);
			Grid.SetColumnSpan(requestButton, 2);
			requestButton.Clicked += requestClicked;
			requestButton.SetBinding(IsVisibleProperty, new Binding("CompanyStore.ServiceAvailable") { FallbackValue = false });
			requestButton.SetBinding(Button.TextProperty, new Binding("ServiceAvailableText") { FallbackValue = "Request Service  Delivery" });
			mainGrid.Children.Add(requestButton);

			// Last payment and sale dates
			var lastPaymentPanel = new StackLayout();
			Grid.SetRow(lastPaymentPanel, 5);
			Grid.SetColumn(lastPaymentPanel, 0);
			lastPaymentPanel.Children.Add(new Label
			{
				FontSize = subtitleSize,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = "Last Payment Date",
				TextColor = accentTextColor
			});
			var lastPaymentLabel = new Label { FontSize = subtitleSize, HorizontalTextAlignment = TextAlignment.Center };
			lastPaymentLabel.SetBinding(Label.TextProperty, new Binding("Customer.LastPymtDate", stringFormat: "{0:d}"));
			lastPaymentPanel.Children.Add(lastPaymentLabel);
			mainGrid.Children.Add(lastPaymentPanel);

			var lastSalePanel = new StackLayout();
			Grid.SetRow(lastSalePanel, 5);
			Grid.SetColumn(lastSalePanel, 1);
			lastSalePanel.Children.Add(new Label
			{
				FontSize = subtitleSize,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = "Last Sale Date",
				TextColor = accentTextColor
			});
			var lastSaleLabel = new Label { FontSize = subtitleSize, HorizontalTextAlignment = TextAlignment.Center };
			lastSaleLabel.SetBinding(Label.TextProperty, new Binding("Customer.LastSalesDate", stringFormat: "{0:d}"));
			lastSalePanel.Children.Add(lastSaleLabel);
			mainGrid.Children.Add(lastSalePanel);

			// Announcements
			AnnouncementsContainer = new Grid
			{
				RowDefinitions = { new RowDefinition(), new RowDefinition() }
			};
			Grid.SetRow(AnnouncementsContainer, 6);
			Grid.SetRowSpan(AnnouncementsContainer, 2);
			Grid.SetColumn(AnnouncementsContainer, 0);
			Grid.SetColumnSpan(AnnouncementsContainer, 2);

			var announcementsTitle = new BorderLabel { VerticalOptions = LayoutOptions.Start };
			announcementsTitle.SetValue(BorderLabel.TitleProperty, "Announcements");
			Grid.SetRow(announcementsTitle, 0);
			Grid.SetColumnSpan(announcementsTitle, 2);
			AnnouncementsContainer.Children.Add(announcementsTitle);

			AnnouncementsWebView = new WebView();
			var announcementsScroll = new ScrollView
			{
				HeightRequest = 250,
				Margin = new Thickness(5),
				Content = AnnouncementsWebView
			};
			Grid.SetRow(announcementsScroll, 1);
			Grid.SetColumn(announcementsScroll, 0);
			Grid.SetColumnSpan(announcementsScroll, 2);
			AnnouncementsContainer.Children.Add(announcementsScroll);
			mainGrid.Children.Add(AnnouncementsContainer);

			// Contracts
			var contractsGrid = new Grid
			{
				RowDefinitions =
				{
					new RowDefinition(GridLength.Auto),
					new RowDefinition(new GridLength(175))
				}
			};
			Grid.SetRow(contractsGrid, 8);
			Grid.SetColumnSpan(contractsGrid, 2);
			contractsGrid.SetBinding(IsVisibleProperty, "AreContractsAvailable");

			var contractsTitle = new BorderLabel { VerticalOptions = LayoutOptions.Start };
			contractsTitle.SetValue(BorderLabel.TitleProperty, "Contracts");
			Grid.SetRow(contractsTitle, 0);
			Grid.SetColumnSpan(contractsTitle, 2);
			contractsGrid.Children.Add(contractsTitle);

			var noContractsLabel = new Label
			{
				FontSize = 24,
				HorizontalTextAlignment = TextAlignment.Center,
				Text = "NO CONTRACTS",
				TextColor = (Color)FindStaticResource("WatermarkColor")
			};
			Grid.SetRow(noContractsLabel, 1);
			noContractsLabel.SetBinding(IsVisibleProperty,
				new Binding("DoesCustomerHaveContracts", converter: (IValueConverter)Resources["InvertedBoolConverter"]));
			contractsGrid.Children.Add(noContractsLabel);

			var contractsView = new CollectionView
			{
				ItemsLayout = CreateCarouselLayout(),
				ItemTemplate = new DataTemplate(LoadContractTemplate)
			};
			Grid.SetRow(contractsView, 1);
			contractsView.SetBinding(IsVisibleProperty, "DoesCustomerHaveContracts");
			contractsView.SetBinding(ItemsView.ItemsSourceProperty, "Contracts");
			contractsGrid.Children.Add(contractsView);
			mainGrid.Children.Add(contractsGrid);

			// Locations
			var locationsTitle = new BorderLabel { VerticalOptions = LayoutOptions.Start };
			locationsTitle.SetValue(BorderLabel.TitleProperty, "Locations");
			Grid.SetRow(locationsTitle, 9);
			Grid.SetColumnSpan(locationsTitle, 2);
			mainGrid.Children.Add(locationsTitle);

			var locationsView = new CollectionView
			{
				ItemsLayout = CreateCarouselLayout(),
				ItemTemplate = new DataTemplate(LoadLocationTemplate)
			};
			Grid.SetRow(locationsView, 10);
			Grid.SetColumnSpan(locationsView, 2);
			locationsView.SetBinding(ItemsView.ItemsSourceProperty, "Locations");
			mainGrid.Children.Add(locationsView);

			// Contacts
			var contactsTitle = new BorderLabel { VerticalOptions = LayoutOptions.Start };
			contactsTitle.SetValue(BorderLabel.TitleProperty, "Contacts");
			Grid.SetRow(contactsTitle, 11);
			Grid.SetColumnSpan(contactsTitle, 2);
			mainGrid.Children.Add(contactsTitle);

			var contactsView = new CollectionView
			{
				VerticalOptions = LayoutOptions.Start,
				ItemsLayout = CreateCarouselLayout(),
				ItemTemplate = new DataTemplate(LoadContactTemplate)
			};
			Grid.SetRow(contactsView, 12);
			Grid.SetColumnSpan(contactsView, 2);
			contactsView.SetBinding(ItemsView.ItemsSourceProperty, "ContactsStore.Items");
			mainGrid.Children.Add(contactsView);

			// Equipment
			var equipmentTitle = new BorderLabel { VerticalOptions = LayoutOptions.Start };
			equipmentTitle.SetValue(BorderLabel.TitleProperty, "Equipment");
			Grid.SetRow(equipmentTitle, 13);
			Grid.SetColumnSpan(equipmentTitle, 2);
			equipmentTitle.SetBinding(IsVisibleProperty, "EquipmentVisibility");
			mainGrid.Children.Add(equipmentTitle);

			var equipmentView = new CollectionView
			{
				ItemsLayout = CreateCarouselLayout(),
				ItemTemplate = new DataTemplate(LoadEquipmentTemplate)
			};
			Grid.SetRow(equipmentView, 14);
			Grid.SetColumnSpan(equipmentView, 2);
			equipmentView.SetBinding(ItemsView.ItemsSourceProperty, "EquipmentStore.Items");
			equipmentView.SetBinding(IsVisibleProperty, "EquipmentVisibility");
			mainGrid.Children.Add(equipmentView);

			var pageScroll = new ScrollView { Content = mainGrid };
			busyIndicator.SetValue(ContentView.ContentProperty, pageScroll);
			refreshView.Content = busyIndicator;
			Content = refreshView;

			RegisterName(nameScope, "PART_SearchGlass", PART_SearchGlass);
			RegisterName(nameScope, "PART_UserMenuIcon", PART_UserMenuIcon);
			RegisterName(nameScope, "rent", rent);
			RegisterName(nameScope, "lbl", lbl);
			RegisterName(nameScope, "AnnouncementsContainer", AnnouncementsContainer);
			RegisterName(nameScope, "AnnouncementsWebView", AnnouncementsWebView);
		}

		private static void RegisterName(Microsoft.Maui.Controls.Internals.INameScope scope, string name, Element element)
		{
			scope.RegisterName(name, element);
			// Sets StyleId only when it is still null, keeping any value already assigned.
			element.StyleId ??= name;
		}

		private object FindStaticResource(string key)
		{
			// Page resources are checked before application resources, so a page key hides an app
			// key of the same name.
			if (Resources.TryGetValue(key, out var value))
				return value;

			if (Application.Current?.Resources.TryGetValue(key, out value) == true)
				return value;

			// A missing key fails construction rather than yielding a null color.
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}

		private object LoadContractTemplate()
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
			// The card takes the slide's item as its context through the grid.
			grid.Children.Add(new ContractCarouselItem());
			return grid;
		}

		/// <summary>
		/// Builds one carousel card. Each call creates a new grid and item, so no two cards share a
		/// view.
		/// </summary>
		private object LoadLocationTemplate()
		{
			var grid = new Grid() { BackgroundColor = Colors.Transparent };
			// The card's own binding context is a LocationCarouselItemVM, so the width is read from
			// the nearest ancestor whose binding context is a HomeVM. This keeps every card as wide as
			// the screen.
			grid.SetBinding(VisualElement.WidthRequestProperty, new Binding() { Path = nameof(HomeVM.ScreenWidth), Source = new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM)) });

			var item = new LocationCarouselItem();
			// These bindings name no source, so they resolve against the LocationCarouselItemVM the
			// item inherits from the grid.
			item.SetBinding(LocationCarouselItem.EstimatedPercentageProperty, new Binding() { Path = nameof(LocationCarouselItemVM.EstimatedPercent) });
			item.SetBinding(LocationCarouselItem.IsBusyProperty, new Binding() { Path = nameof(LocationCarouselItemVM.IsBusy) });
			item.SetBinding(LocationCarouselItem.LocationProperty, new Binding() { Path = nameof(LocationCarouselItemVM.Location) });
			item.SetBinding(LocationCarouselItem.ShowErrorProperty, new Binding() { Path = nameof(LocationCarouselItemVM.ShowError) });
			item.SetBinding(LocationCarouselItem.ShowTapToLoadProperty, new Binding() { Path = nameof(LocationCarouselItemVM.ShowTapToLoad) });
			item.SetBinding(LocationCarouselItem.TapToLoadCommandProperty, new Binding() { Path = nameof(LocationCarouselItemVM.TapToLoadCommand) });

			grid.Children.Add(item);
			return grid;
		}

		/// <summary>
		/// contact item template: a grid as wide as the screen holding a tappable contact item
		/// </summary>
		private object LoadContactTemplate()
		{
			var grid = new Grid();
			// Each item takes ScreenWidth from the nearest HomeVM binding context, so one item fills
			// the screen width.
			grid.SetBinding(VisualElement.WidthRequestProperty,
				new Binding("ScreenWidth", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM))));

			var tap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
			// Each slide gets its own subscription, and the sender's inherited context identifies
			// the tapped contact.
			tap.Tapped += contactClicked;

			var contactItem = new ContactCarouselItem();
			contactItem.GestureRecognizers.Add(tap);

			grid.Children.Add(contactItem);
			return grid;
		}

		private object LoadEquipmentTemplate()
		{
			// A new recognizer is built on every call, so each slide gets its own recognizer and
			// handler subscription.
			var equipmentTap = new TapGestureRecognizer
			{
				NumberOfTapsRequired = 1,
			};
			// The handler reads the WebEquipment from the tapped item's inherited BindingContext.
			equipmentTap.Tapped += equipmentClicked;

			var grid = new Grid {BackgroundColor = Colors.Transparent, Children = {
					new EquipmentCarouselItem{
						GestureRecognizers ={
							equipmentTap
						}
					},
				}};
			// Width comes from the nearest ancestor whose BindingContext is a HomeVM, so each slide
			// spans the screen width.
			grid.SetBinding(VisualElement.WidthRequestProperty, new Binding("ScreenWidth", source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(HomeVM))));
			return grid;
		}
	}
}

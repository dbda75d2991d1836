/*
 * Shows the description of the location whose number is bound to Loc, as "description • number",
 * taken from a dictionary that the locations store pushes. The label holds its store subscription
 * only while on screen. It drops the subscription on Unloaded and takes it again on Loaded, and it
 * re-renders when the dictionary or Loc changes.
 */
using GalbeRel.ViewModels;
using GalbeRel.Stores;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Microsoft.Maui.Controls;

namespace GalbeRel.Views.Location
{
    public class LocationDescriptionLabel : Label
    {
		private IDictionary<int, string> _locationDescriptions;
		private IDisposable _subscription;

		public LocationDescriptionLabel() : base()
		{
			subscribe();
			Loaded += (s, e) => subscribe();
			Unloaded += (s, e) =>
			{
				_subscription?.Dispose();
				_subscription = null;
			};
		}

		private void subscribe()
		{
			// Both the constructor and a later Loaded event call this, so the guard keeps a second
			// subscription from opening.
			if (_subscription != null)
			{
				return;
			}

			var locationsStore = ViewModelLocator.Resolve<ILocationsStore>();
			_subscription = locationsStore.LocationDescriptionsSubject
				.Subscribe(
					descs =>
					{
						_locationDescriptions = descs;
						setDescription();
					},
					async error =>
					{
						await App.Current.HandleSubscriptionError(error);
					}
				);
		}

		private void setDescription()
		{
			var desc = string.Empty;

			// A missing key sets desc to null through the out parameter, and a null dictionary
			// leaves it empty. Both cases, and a found but empty description, fall through to
			// "N/A" below.
			if (_locationDescriptions != null && _locationDescriptions.TryGetValue(Loc, out desc))
			{
				Text = $"{desc} • {Loc}";
			}

			if (string.IsNullOrEmpty(desc))
			{
				Text = "N/A";
			}
		}

		public static readonly BindableProperty LocProperty =
			BindableProperty.Create(nameof(Loc), typeof(int), typeof(LocationDescriptionLabel), 0, BindingMode.TwoWay, null, onLocationUsageDescriptionPropertyChanged);

		public int Loc
		{
			get { return (int)GetValue(LocProperty); }
			set { SetValue(LocProperty, value); }
		}

		private static void onLocationUsageDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var locationDescriptionLabel = bindable as LocationDescriptionLabel;

			// Each change of Loc re-runs the lookup against the last dictionary received, so a
			// number bound before the store emits shows "N/A" until data arrives.
			locationDescriptionLabel?.setDescription();
		}
	}
}

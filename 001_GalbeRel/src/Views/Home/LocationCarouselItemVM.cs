/*
 * View model for one location card in a carousel. It turns a location's estimated tank level and
 * tank type into gradient colours, a gradient shift and a horizontal offset for drawing a tank.
 * When showTapToLoad is false, the percent comes from the location passed to the constructor.
 * Otherwise TapToLoadCommand fetches the location by the customer store's branch customer id and
 * recomputes the same values. setTank reads EstimatedPercent, so it must run after that value is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeRel.Shared.ApiCalls;
using Location = NorriMex.AppWebApi.Location;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Home
{
    public class LocationCarouselItemVM : BaseViewModel
    {
        private readonly ICustomerStore _customerStore;
        private readonly ILocationRepository _locationRepository;
        private Command _tapToLoadCommand;
        private double _translationX = -35;

        private WebLocation _location;
        public WebLocation Location
        {
            get => _location;
            set => SetProperty(ref _location, value);
        }

        private string _startGradient;
        public string StartGradient
        {
            get => _startGradient;
            set => SetProperty(ref _startGradient, value);
        }

        private string _endGradient;
        public string EndGradient
        {
            get => _endGradient;
            set => SetProperty(ref _endGradient, value);
        }

        private double _tankPercentCalc;
        public double TankGradientShift
        {
            get => _tankPercentCalc;
            set => SetProperty(ref _tankPercentCalc, value);
        }

        private Brush _topColor;
        public Brush TopColor
        {
            get => _topColor;
            set => SetProperty(ref _topColor, value);
        }

        private bool _showTapToLoad;
        public bool ShowTapToLoad
        {
            get => _showTapToLoad;
            set => SetProperty(ref _showTapToLoad, value);
        }

        private bool _showError;
        public bool ShowError
        {
            get => _showError;
            set => SetProperty(ref _showError, value);
        }

        private double _estimatedPercent;
        public double EstimatedPercent
        {
            get => _estimatedPercent;
            set => SetProperty(ref _estimatedPercent, value);
        }

        private bool _isLocationWillCall;
        public bool IsLocationWillCall
        {
            get => _isLocationWillCall;
            set => SetProperty(ref _isLocationWillCall, value, onChanged: () => OnPropertyChanged(nameof(IsLocationNotWillCall)));
        }

        /// <summary>
        /// This property has no setter of its own; the IsLocationWillCall setter raises its change
        /// notification.
        /// </summary>
        public bool IsLocationNotWillCall => !_isLocationWillCall;

        public double TranslationX
        {
            get => _translationX;
            set => SetProperty(ref _translationX, value);
        }

        public LocationCarouselItemVM(ICustomerStore customerStore, ILocationRepository locationRepository,
            WebLocation location, bool showTapToLoad)
        {
            _customerStore = customerStore;
            _locationRepository = locationRepository;
            Location = location;
            ShowTapToLoad = showTapToLoad;
            if (!ShowTapToLoad)
            {
                // The API value is scaled by .01, so 75 becomes 0.75; a null value gives 0.
                EstimatedPercent = location.EstimatedPercent.GetValueOrDefault() * .01;
                // Will-call only when the type description contains "(WC" and the percent is
                // exactly 0; a null description yields false.
                IsLocationWillCall = Location.LocationTypeDescription?.Contains("(WC") == true && EstimatedPercent == 0;
            }

            setTank();
        }

        private void setTank()
        {
            var maxHeight = 45;
            // The shift is the unfilled part of a 45-unit tank, rounded up: at 0.75,
            // |0.75*100*45/100 - 45| = 11.25, which ceils to 12; at 0 it is 45.
            var translation = Math.Ceiling(Math.Abs(EstimatedPercent * 100 * maxHeight / 100 - maxHeight));
            // A full tank (1.0) gives 0, which is replaced by 37.5.
            if (translation < 1)
            {
                translation = 37.5;
            }

            if (Location.TchkAutoBool.GetValueOrDefault())
            {
                TranslationX = -25;
            }
            else
            {
                TranslationX = -37.5;
            }

            TankGradientShift = translation;

            string start, end, top;
            try
            {
                // If reading Value throws, for example on a missing tank type, the catch falls
                // back to the same green colours as BRILALIN.
                switch (Location.TankType.Value)
                {
                    case TankTypeEnum.BRILALIN:
                        start = "#CCFF00";
                        end = "#00D105";
                        top = "#7A9C23";
                        break;
                    default:
                        start = "#FF3737";
                        end = "#671616";
                        top = "#BB1E1E";
                        break;
                }
            }
            catch
            {
                start = "#CCFF00";
                end = "#00D105";
                top = "#7A9C23";
            }

            StartGradient = start;
            EndGradient = end;

            // The top colour is exposed as a Brush, so its hex string is parsed with the MAUI
            // brush converter, while the gradient stops stay strings.
            var brushConverter = new BrushTypeConverter();
            TopColor = (Brush)brushConverter.ConvertFromInvariantString(top);
        }


        public Command TapToLoadCommand
        {
            get
            {
                _tapToLoadCommand ??= new Command(async () =>
                {
                    // Hides the prompt and any earlier error before loading, so a retry starts
                    // clean.
                    ShowTapToLoad = false;
                    ShowError = false;

                    IsBusy = true;
                    try
                    {
                        // The fetched percent replaces the one from the constructor, while the
                        // will-call check still reads the description of the stored Location.
                        var loc = await _locationRepository.GetLocationAsync(_customerStore.Item.BranchCustId,
                            Location.Loc.GetValueOrDefault());
                        EstimatedPercent = loc.EstimatedPercent.GetValueOrDefault() * .01;
                        IsLocationWillCall = Location.LocationTypeDescription?.Contains("(WC") == true && EstimatedPercent == 0;
                        setTank();
                    }
                    catch (Exception e)
                    {
                        // Any failure restores the prompt and shows the error so the user can tap
                        // again.
                        ShowTapToLoad = true;
                        ShowError = true;
                    }
                    finally
                    {
                        // On success the prompt stays hidden; after an error, the flags set in the
                        // catch are kept.
                        if (!ShowError)
                        {
                            ShowTapToLoad = false;
                        }

                        IsBusy = false;
                    }
                });
                return _tapToLoadCommand;
            }
        }
    }
}

/*
 * Refreshes eight data stores one after another and exposes `IsRefreshing` as a bindable property
 * while it works. Each store is resolved from `ViewModelLocator` on every run and awaited in a
 * fixed order. The flag also blocks a second run from starting while one is still in progress.
 * Errors are swallowed, and the flag is always cleared at the end.
 */
using System;
using System.Windows.Input;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Shared.ApiCalls;

namespace GalbeRel.Commands
{
    public class RefreshAllCommand : BaseViewModel, ICommand
    {
        public event EventHandler CanExecuteChanged;

        #region IsRefreshing

        private bool _isRefreshing = false;

        public bool IsRefreshing
        {
            get => _isRefreshing;
            // `SetProperty` from `BaseViewModel` lets bound views follow the refresh state.
            set => SetProperty(ref _isRefreshing, value);
        }

        #endregion

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public async void Execute(object parameter)
        {
            // The flag is set before the first await, so a repeated tap on the same thread during
            // a refresh returns here.
            if (this.IsRefreshing)
                return;

            try
            {
                this.IsRefreshing = true;

                var customerStore = ViewModelLocator.Resolve<ICustomerStore>();
                var customerAgingStore = ViewModelLocator.Resolve<ICustomerAgingStore>();
                var contractStore = ViewModelLocator.Resolve<IContractsStore>();
                var startupStore = ViewModelLocator.Resolve<IApsStartupStore>();
                var companyStore = ViewModelLocator.Resolve<ICompanyStore>();
                var locationStore = ViewModelLocator.Resolve<ILocationsStore>();
                var webSettingsStore = ViewModelLocator.Resolve<IWebSettingsStore>();
                var commentStore = ViewModelLocator.Resolve<ICustomerCommentStore>();

                // The stores are awaited one at a time, so an exception from one store skips every
                // store after it.
                await customerStore.RefreshAsync();

                await customerAgingStore.RefreshAsync();

                await contractStore.RefreshAsync();

                await startupStore.RefreshAsync();

                await companyStore.RefreshAsync();

                await locationStore.RefreshAsync();

                await webSettingsStore.RefreshAsync();

                await commentStore.RefreshAsync();
            }
            catch (Exception)
            {
            }
            finally
            {
                // This runs on success or failure, so the command can start again after an error.
                this.IsRefreshing = false;
            }
        }
    }
}

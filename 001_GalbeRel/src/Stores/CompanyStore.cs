/*
 * Fetches the dealer's company record on log in and derives two feature flags from it, service and
 * transactions. The record and each flag are published through replay subjects.
 */
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using GalbeRel.Shared.ApiCalls;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;

namespace GalbeRel.Stores
{
    public class CompanyStore : BaseViewModel, ICompanyStore
    {
        private WebCompany _item;
        private bool _serviceAvailable;
        private bool _transactionsAvailable;
        private readonly ICompanyRepository _companyRepository;

        public CompanyStore(ICompanyRepository companyRepository, IMyAccountStore myAccountStore)
        {
            _companyRepository = companyRepository;

            // Each log in calls PopulateAsync, which fetches only while no company is loaded.
            myAccountStore.LoggedInSubject.Subscribe(async _ => await PopulateAsync());
        }

        public ReplaySubject<WebCompany> ItemSubject { get; } = new ReplaySubject<WebCompany>(1);

        public ReplaySubject<bool> ServiceAvailableSubject { get; } = new ReplaySubject<bool>(1);

        public ReplaySubject<bool> TransactionsAvailableSubject { get; } = new ReplaySubject<bool>(1);

        public WebCompany Item
        {
            get => _item;
            set => SetProperty(ref _item, value, onChanged: () => { ItemSubject.OnNext(value); });
        }

        public bool ServiceAvailable
        {
            get => _serviceAvailable;
            set => SetProperty(ref _serviceAvailable, value, onChanged: () => { ServiceAvailableSubject.OnNext(value); });
        }

        public bool TransactionsAvailable
        {
            get => _transactionsAvailable;
            set => SetProperty(ref _transactionsAvailable, value, onChanged: () => { TransactionsAvailableSubject.OnNext(value); });
        }

        public async Task PopulateAsync()
        {
            // Once a company is loaded it is kept; only RefreshAsync fetches again.
            if (Item == null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            // A call made while a fetch runs returns at once without waiting, so its caller may
            // still find Item null.
            if (!IsBusy)
            {
                IsBusy = true;
                try
                {
                    var company = await _companyRepository.GetWebCompany();

                    // Service counts as available when the company shows either delivery or
                    // service. An unset value counts as false, so nulls for both give false.
                    ServiceAvailable = company.ShowDelivery.GetValueOrDefault() || company.ShowService.GetValueOrDefault();
                    TransactionsAvailable = company.WebDisplayTransactions.GetValueOrDefault();
                    // Both flags are set before Item, so an ItemSubject subscriber already sees
                    // flags that match the new company.
                    Item = company;
                }
                catch (Exception e)
                {
                    // On failure the error reaches ItemSubject in place of a value, and the
                    // earlier flags and Item are kept.
                    ItemSubject.OnError(e);
                }

                IsBusy = false;
            }
        }
    }
}

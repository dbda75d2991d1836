/*
 * Keeps the web comment for the currently selected customer and publishes it to subscribers. Each
 * id from the customer store is stored and triggers a refresh, which fetches the comment from the
 * repository. Assigning Item pushes the value into ItemSubject through SetProperty's change
 * callback.
 */
using GalbeRel.Shared.ApiCalls;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class CustomerCommentStore : BaseViewModel, GalbeRel.Shared.ApiCalls.ICustomerCommentStore
    {
        private WebCustomerComment _customerComment;
        /// <summary>
        /// With a buffer of one, a new subscriber receives only the most recent comment.
        /// </summary>
        public ReplaySubject<WebCustomerComment> ItemSubject { get; } = new(1);

        private string _branchCustId;
        private readonly ICustomerRepository _customerRepository;

        public CustomerCommentStore(ICustomerRepository customerRepository, ICustomerStore customerStore)
        {
            _customerRepository = customerRepository;
            customerStore.CustomerIdSubject.Subscribe(async c =>
            {
                _branchCustId = c;
                await RefreshAsync();
            });
            // Not awaited, so the constructor returns before any fetch finishes.
            PopulateAsync();
        }

        public WebCustomerComment Item
        {
            get => _customerComment;
            set => SetProperty(ref _customerComment, value, onChanged: () =>
            {
                ItemSubject.OnNext(value);
            });
        }

        public async Task PopulateAsync()
        {
            if (Item is null)
            {
                await RefreshAsync();
            }
        }

        public async Task RefreshAsync()
        {
            if (!IsBusy)
            {
                try
                {
                    // The id is captured before the await. If a newer id arrives mid-fetch, the
                    // result is dropped so an older customer's comment cannot overwrite it.
                    var branchCustId = _branchCustId;
                    var comment = await _customerRepository.GetWebCustomerCommentAsync(branchCustId);
                    if (branchCustId == _branchCustId)
                    {
                        Item = comment;
                    }
                }
                catch (Exception error)
                {
                    // Failures are only logged, and Item keeps its previous value.
                    System.Diagnostics.Debug.WriteLine(error);
                }
            }
        }
    }
}

/*
 * Forwards customer account, password, registration, contact and search requests to a
 * CustomerClient built per call over one shared HttpClient. Most methods pass their arguments
 * straight through; CreateTempPasswordAsync and RegisterAsync first assemble a data-logical string
 * or a command object. No method catches exceptions, and none turns an error into a false result.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class CustomerRepository : BaseRepository, ICustomerRepository
    {
        System.Net.Http.HttpClient _client;
        public CustomerRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }
        public async Task<WebCustomer> GetWebCustomerAsync(string branchCustId)
        {
            var cc = new CustomerClient(_client);
            return await cc.GetWebCustomerV2Async(branchCustId);
        }
        public async Task<WebCustomerAgingVariables> GetCustomerAgingAsync(string branchCustId)
        {
            var cc = new CustomerClient(_client);
            return await cc.GetWebCustomerAgingAsync(branchCustId);
        }

        public async Task<bool> CreateTempPasswordAsync(string custId, int accountNumber, string email, string corpId, string logical)
        {
            var cc = new CustomerClient(_client);
            // Joins the trimmed corpId and logical into one data-logical value; a null part adds
            // nothing, so corpId "C1 " and logical " L2" give "C1L2", and both null give an empty
            // string.
            var dataLogical = corpId?.Trim() + logical?.Trim();

            // The client call's result is discarded; the method returns true once that call
            // completes, and an exception from it propagates instead of yielding false.
            await cc.CreateTempPasswordByAccountAsync(custId, accountNumber, email, dataLogical, true);
            return true;
        }

        public Task<bool> UpdatePasswordAsync(string custId, int accountNumber, string oldPassword, string newPassword)
        {
            CustomerClient cc = new CustomerClient(_client);
            // custId lands in BranchCustId; the client's bool task is then returned without
            // awaiting.
            CustomerPasswordUpdate cpu = new CustomerPasswordUpdate()
            {
                BranchCustId = custId,
                AccountNumber = accountNumber,
                OldPassword = oldPassword,
                NewPassword = newPassword
            };
            return cc.UpdatePasswordPOSTAsync(cpu);
        }

        public async Task<IEnumerable<ContactWeb>> GetWebContactsAsync(string branchCustId) 
        {
            var cc = new CustomerClient(_client);
            return await cc.GetWebContactsAsync(branchCustId);
        }

        public async Task<bool> PendingDeliveries(string branchCustId, int location)
        {
            var cc = new CustomerClient(_client);
            return await cc.PendingDeliveriesAsync(branchCustId, location);
        }

        public async Task<RegisterCustomerV2Result> RegisterAsync(
            string dataLogical
            , string custId
            , int accountNumber
            , string lastName
            , string email
            , bool isReset)
        {
            CustomerClient cc = new CustomerClient(_client);
            // dataLogical goes to CorpIdDataLogical and accountNumber to AcctNo; the command is
            // sent to the V3 endpoint, whose result type is RegisterCustomerV2Result.
            RegisterCustomerCommand rc = new RegisterCustomerCommand();

            rc.CorpIdDataLogical = dataLogical;
            rc.AcctNo = accountNumber;
            rc.CustId = custId;
            rc.LastName = lastName;
            rc.Email = email;
            rc.IsReset = isReset;
            return await cc.RegisterV3Async(rc);
        }

        /// <summary>
        /// Returns the client's task directly, as GetWebCustomerListItems does, with no await in
        /// between.
        /// </summary>
        public Task<IEnumerable<WebCustomer>> GetWebCustomerListItemsAdvanced(AdvancedSearchOptions advancedSearchOptions) {
            var cc = new CustomerClient(_client);

            return cc.GetWebCustomerListItemsAdvancedAsync(advancedSearchOptions);
        }


        public Task<IEnumerable<WebCustomer>> GetWebCustomerListItems(string filter) {
            var cc = new CustomerClient(_client);
            return cc.GetWebCustomerListItemsAsync(filter);
        }
        /// <summary>
        /// This and the next three methods take dataLogical and corpId as separate values, unlike
        /// CreateTempPasswordAsync, which concatenates its corpId and logical into one string.
        /// </summary>
        public async Task<bool> IsCommercialCustomerAsync(string custId, string dataLogical, string corpId)
        {
            var cc = new CustomerClient(_client);
            return await cc.IsCommercialCustomerAsync(custId, dataLogical, corpId);
        }
        public async Task<string> GetApiVersionAsync(string dataLogical, string corpId)
        {
            var cc = new CustomerClient(_client);
            return await cc.GetApiVersionAsync(dataLogical, corpId);
        }

        public async Task<bool> CheckCustomerEmailsAsync(string custId, string dataLogical, string corpId)
        {
            var cc = new CustomerClient(_client);
            return await cc.CheckCustomerEmailsAsync(custId, dataLogical, corpId);
        }

        public async Task<IEnumerable<string>> GetResetPasswordEmailsAsync(string custId, string dataLogical, string corpId)
        {
            var cc = new CustomerClient(_client);
            return await cc.GetResetPasswordEmailsAsync(custId, dataLogical, corpId);
        }

        /// <summary>
        /// Sends the whole TempPasswordRequest in one call and returns the client's
        /// GeneralResponse, unlike CreateTempPasswordAsync, which only ever returns true.
        /// </summary>
        public async Task<GeneralResponse> SetTempPasswordSendEmailAsync(TempPasswordRequest request)
        {
            var cc = new CustomerClient(_client);
            return await cc.SetTempPasswordSendEmailAsync(request);
        }

        public async Task<WebCustomerComment> GetWebCustomerCommentAsync(string branchCustId)
        {
            var cc = new CustomerClient(_client);
            return await cc.GetWebCustomerCommentAsync(branchCustId);
        }
    }
}

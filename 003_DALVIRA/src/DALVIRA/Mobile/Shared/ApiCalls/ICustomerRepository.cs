/*
 * Declares every public method of CustomerRepository, so callers can work through the interface
 * alone; it also extends IDisposable.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface ICustomerRepository : IDisposable
    {
        Task<WebCustomer> GetWebCustomerAsync(string branchCustId);

        Task<WebCustomerAgingVariables> GetCustomerAgingAsync(string branchCustId);

        /// <summary>
        /// corpId and logical are passed separately here and joined by the implementation, while
        /// RegisterAsync expects an already combined dataLogical.
        /// </summary>
        Task<bool> CreateTempPasswordAsync(string custId, int accountNumber, string email, string corpId, string logical);
        Task<bool> UpdatePasswordAsync(string custId, int accountNumber, string oldPassword, string newPassword);

        Task<IEnumerable<ContactWeb>> GetWebContactsAsync(string branchCustId);

        Task<RegisterCustomerV2Result> RegisterAsync(string dataLogical, string custId, int accountNumber, string lastName, string email, bool isReset);

        Task<bool> IsCommercialCustomerAsync(string custId, string dataLogical, string corpId);

        Task<IEnumerable<WebCustomer>> GetWebCustomerListItemsAdvanced(AdvancedSearchOptions advancedSearchOptions);

        /// <summary>
        /// The parameter is named filterText here but filter in CustomerRepository, so a named
        /// argument must match whichever type the caller holds.
        /// </summary>
        Task<IEnumerable<WebCustomer>> GetWebCustomerListItems(string filterText);

        Task<bool> PendingDeliveries(string branchCustId, int location);

        /// <summary>
        /// Unlike most members, this takes no customer identifier; only dataLogical and corpId are
        /// passed.
        /// </summary>
        Task<string> GetApiVersionAsync(string dataLogical, string corpId);

        Task<bool> CheckCustomerEmailsAsync(string custId, string dataLogical, string corpId);

        Task<IEnumerable<string>> GetResetPasswordEmailsAsync(string custId, string dataLogical, string corpId);

        Task<GeneralResponse> SetTempPasswordSendEmailAsync(TempPasswordRequest request);

        Task<WebCustomerComment> GetWebCustomerCommentAsync(string branchCustId);
    }
}

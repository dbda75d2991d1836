/*
 * Async contract for APS operations: startup types, master lists by appl and source number, a
 * credit-card permission check, adding cards or bank accounts, removing items, one-time payments,
 * master updates and fee calculation. Add, remove and permission calls return bool. The fee
 * calculation takes the same request type as the one-time payment.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IAPSRepository
    {
        Task<AvailableTypes> GetApsStartupAsync();
        Task<IEnumerable<APSMaster>> GetApsMasterListAsync(string appl, int sourceNo);
        Task<bool> IsCreditCardEntryAllowed();
        Task<bool> AddCardAsync(AddAPSRequestOfCreditCardInfo addApsRequest);
        Task<bool> AddBankAsync(AddAPSRequestOfBankInfo addApsRequest);
        Task<bool> RemoveApsItem(RemoveAPSItemRequest removeApsItemRequest);
        Task<IEnumerable<OneTimePaymentResponse>> OneTimePaymentAsync(OneTimePaymentRequest otp);
        Task<APSResponse> UpdateApsMasterAsync(APSMaster apsm);
        Task<APSResponse> CalculateConvenienceFee(OneTimePaymentRequest otp);
    }
}

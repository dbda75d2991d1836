/*
 * Declares the automatic-payment operations that APSRepository implements and extends IDisposable,
 * which that class meets through BaseRepository. Its two extra public methods,
 * SendOneTimePaymentReceipt and GetBankName, are absent here, so code typed to this interface
 * cannot call them.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface IAPSRepository : IDisposable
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

/*
 * Forwards every payment-account request to a new APSClient wrapped around the HttpClient given at
 * construction, and returns the client's result unchanged. No other state is kept, so the methods
 * need no particular call order. Any exception the client throws reaches the caller through await.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Microsoft.Maui.ApplicationModel;

using GalbeRel.Shared.Data;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public class APSRepository : IAPSRepository
    {
        /// <summary>
        /// Injected once and shared by every APSClient this repository creates; nothing here
        /// disposes it.
        /// </summary>
        private HttpClient _client;
        
        public APSRepository(HttpClient client)
        {
            _client = client;
        }

        public async Task<AvailableTypes> GetApsStartupAsync()
        {
            return await new APSClient(_client).GetApsStartupAsync();
        }

        public async Task<IEnumerable<APSMaster>> GetApsMasterListAsync(string appl, int sourceNo)
        {
            return await new APSClient(_client).GetApsMasterListAsync(appl, sourceNo);
        }

        /// <summary>
        /// Calls IsCreditCardEntryAllowedAsync. This wrapper's name drops the Async suffix, as do
        /// CalculateConvenienceFee, RemoveApsItem, SendOneTimePaymentReceipt and GetBankName,
        /// though each still returns a task.
        /// </summary>
        public async Task<bool> IsCreditCardEntryAllowed()
        {
            return await new APSClient(_client).IsCreditCardEntryAllowedAsync();
        }

        public async Task<bool> AddCardAsync(AddAPSRequestOfCreditCardInfo addApsRequest)
        {
            return await new APSClient(_client).AddCardAsync(addApsRequest);
        }

        public async Task<APSResponse> CalculateConvenienceFee(OneTimePaymentRequest otp)
        {
            return await new APSClient(_client).CalculateConvenienceFeeAsync(otp);
        }

        public async Task<bool> AddBankAsync(AddAPSRequestOfBankInfo addApsRequest)
        {
            return await new APSClient(_client).AddBankAsync(addApsRequest);
        }

        public async Task<bool> RemoveApsItem(RemoveAPSItemRequest removeApsItemRequest)
        {
            return await new APSClient(_client).RemoveApsItemAsync(removeApsItemRequest);
        }

        public async Task<APSResponse> UpdateApsMasterAsync(APSMaster apsm)
        {
            return await new APSClient(_client).UpdateApsMasterAsync(apsm);
        }

        /// <summary>
        /// Routes to the V2 one-time payment call, which yields a collection of responses rather
        /// than a single one.
        /// </summary>
        public async Task<IEnumerable<OneTimePaymentResponse>> OneTimePaymentAsync(OneTimePaymentRequest otp)
        {
            return await new APSClient(_client).OneTimePaymentV2Async(otp);
        }

        /// <summary>
        /// The receipt goes out through the client's SendOneTimePaymentEmailAsync call.
        /// </summary>
        public async Task<GeneralResponse> SendOneTimePaymentReceipt(PaymentReceiptItem paymentReceiptItem)
        {
            return await new APSClient(_client).SendOneTimePaymentEmailAsync(paymentReceiptItem);
        }

        public async Task<GeneralResponse> GetBankName(string routingNumber)
        {
            return await new APSClient(_client).GetBankNameAsync(routingNumber);
        }
    }
}

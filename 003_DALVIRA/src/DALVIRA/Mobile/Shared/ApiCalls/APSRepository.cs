/*
 * Passes each automatic-payment request from the app to a generated APSClient wrapper and hands
 * back its result unchanged. One HttpClient, supplied at construction, is shared by every call,
 * while a fresh APSClient is built inside each method, so no wrapper state lasts between calls.
 * Nothing here catches errors, so any exception the client throws reaches the caller through the
 * returned task.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class APSRepository : BaseRepository, IAPSRepository
    {
        /// <summary>
        /// Held for the lifetime of the repository; BaseRepository.Dispose does not dispose it, so
        /// whoever created the HttpClient keeps ownership of it.
        /// </summary>
        System.Net.Http.HttpClient _client;
        public APSRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        public async Task<AvailableTypes> GetApsStartupAsync()
        {
            // A new wrapper on every call; only the HttpClient is reused across calls.
            var apsClient = new APSClient(_client);

            return await apsClient.GetApsStartupAsync();
        }

        public async Task<IEnumerable<APSMaster>> GetApsMasterListAsync(string appl, int sourceNo)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.GetApsMasterListAsync(appl, sourceNo);
        }

        public async Task<bool> IsCreditCardEntryAllowed()
        {
            var apsClient = new APSClient(_client);

            return await apsClient.IsCreditCardEntryAllowedAsync();
        }

        public async Task<bool> AddCardAsync(AddAPSRequestOfCreditCardInfo addApsRequest)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.AddCardAsync(addApsRequest);
        }

        /// <summary>
        /// Takes the same request type as OneTimePaymentAsync, so one request object can be priced
        /// here and then submitted there.
        /// </summary>
        public async Task<APSResponse> CalculateConvenienceFee(OneTimePaymentRequest otp)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.CalculateConvenienceFeeAsync(otp);
        }

        public async Task<bool> AddBankAsync(AddAPSRequestOfBankInfo addApsRequest)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.AddBankAsync(addApsRequest);
        }

        public async Task<bool> RemoveApsItem(RemoveAPSItemRequest removeApsItemRequest)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.RemoveApsItemAsync(removeApsItemRequest);
        }

        public async Task<APSResponse> UpdateApsMasterAsync(APSMaster apsm)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.UpdateApsMasterAsync(apsm);
        }

        /// <summary>
        /// Forwards to the client's OneTimePaymentV2Async; the result is a collection of responses,
        /// not a single one.
        /// </summary>
        public async Task<IEnumerable<OneTimePaymentResponse>> OneTimePaymentAsync(OneTimePaymentRequest otp)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.OneTimePaymentV2Async(otp);
        }

        /// <summary>
        /// This method and GetBankName are public here but not declared on IAPSRepository, so
        /// callers holding only the interface cannot reach them.
        /// </summary>
        public async Task<GeneralResponse> SendOneTimePaymentReceipt(PaymentReceiptItem paymentReceiptItem)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.SendOneTimePaymentEmailAsync(paymentReceiptItem);
        }

        public async Task<GeneralResponse> GetBankName(string routingNumber)
        {
            var apsClient = new APSClient(_client);

            return await apsClient.GetBankNameAsync(routingNumber);
        }
    }


}

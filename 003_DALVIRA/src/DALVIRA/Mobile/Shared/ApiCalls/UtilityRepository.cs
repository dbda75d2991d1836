/*
 * Forwards work-order, delivery, email, contact, settings and error-logging requests to a
 * UtilityClient built per call over the shared HttpClient. Five methods take the same
 * WebSwoDeliveryRequest type, so one request object can feed a work order, a manual delivery and
 * the related emails. Most methods return the client's bool without interpreting it, and none
 * catch exceptions.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public class UtilityRepository : BaseRepository, IUtilityRepository
    {
        System.Net.Http.HttpClient _client;
        public UtilityRepository(System.Net.Http.HttpClient client)
        {
            _client = client;
        }

        public async Task<bool> WriteServiceWorkOrderAsync(WebSwoDeliveryRequest webServiceWorkOrder)
        {
            var uc = new UtilityClient(_client);
            return await uc.WriteServiceWorkOrderAsync(webServiceWorkOrder);
        }

        public async Task<bool> SendAutopayEmail(WebSwoDeliveryRequest webRequest)
        {
            var uc = new UtilityClient(_client);
            return await uc.SendAutopayEmailsAsync(webRequest);
        }

        public async Task<bool> WriteManualDeliveryAsync(WebSwoDeliveryRequest webManualDeliver)
        {
            var uc = new UtilityClient(_client);
            return await uc.WriteManualDeliveryAsync(webManualDeliver);
        }

        /// <summary>
        /// Looks up the pricing control for one price code and returns the client's PriceControl
        /// unchanged.
        /// </summary>
        public async Task<PriceControl> GetPriceCodeAsyn(int priceCode)
        {
            var uc = new UtilityClient(_client);
            return await uc.GetPriceCodeAsync(priceCode);
        }

        public async Task<bool> RequestPendingDeliveryEmail(WebSwoDeliveryRequest webRequest)
        {
            var uc = new UtilityClient(_client);
            return await uc.RequestPendingDeliveryEmailAsync(webRequest);
        }

        public async Task<bool> SendAutopayCancellationEmailsAsync(WebSwoDeliveryRequest webRequest)
        {
            var uc = new UtilityClient(_client);
            return await uc.SendAutopayCancellationEmailsAsync(webRequest);
        }

        /// <summary>
        /// Takes no arguments; the list comes back as WebSelectionItem values, unlike
        /// LocationRepository's descriptions, which are SelectionItem values.
        /// </summary>
        public async Task<IEnumerable<WebSelectionItem>> GetPhoneDescriptionsAsync()
        {
            var uc = new UtilityClient(_client);
            return await uc.GetPhoneDescriptionsAsync();
        }

        public async Task<bool> WriteContactWebAsync(ContactWeb contactWeb)
        {
            var uc = new UtilityClient(_client);
            return await uc.WriteContactWebAsync(contactWeb);
        }

        public async Task<bool> DeleteContactWeb(ContactWeb contactWeb)
        {
            var uc = new UtilityClient(_client);
            return await uc.DeleteContactWebAsync(contactWeb);
        }

        /// <summary>
        /// Sends the whole collection in one client call rather than calling DeleteContactWeb per
        /// contact, so the result is a single bool for the batch.
        /// </summary>
        public async Task<bool> DeleteContactsWeb(IEnumerable<ContactWeb> contacts)
        {
            var uc = new UtilityClient(_client);
            return await uc.DeleteContactsWebAsync(contacts);
        }

        public async Task<bool> WriteContactNotificationWeb(WebNotificationSettings notificationSettings)
        {
            var uc = new UtilityClient(_client);
            return await uc.WriteContactNotificationWebAsync(notificationSettings);
        }

        /// <summary>
        /// Same call as CompanyRepository.GetWebSettings; both build a UtilityClient and pass
        /// branchNo and dataLogical through unchanged.
        /// </summary>
        public async Task<WebSettings> GetWebSettings(string branchNo, string dataLogical)
        {
            var uc = new UtilityClient(_client);
            return await uc.GetWebSettingsAsync(branchNo, dataLogical);
        }

        public async Task<WebFeatureResponse> GetWebFeatureAvailability(string webDataLogical)
        {
            var uc = new UtilityClient(_client);
            return await uc.GetWebFeatureAvailabilityAsync(webDataLogical);
        }

        /// <summary>
        /// Forwards the error to the client's V2 logging method; if that call itself fails, the
        /// exception reaches the caller instead of being swallowed.
        /// </summary>
        public async Task<bool> LogErrorWeb(AppWebError appWebError)
        {
            var uc = new UtilityClient(_client);
            return await uc.LogErrorWebV2Async(appWebError);
        }
    }
}

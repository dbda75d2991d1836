/*
 * Declares a disposable contract of varied asynchronous operations: writing service work orders
 * and manual deliveries, sending autopay and pending-delivery emails, writing and deleting
 * contacts and notification settings, looking up price codes, phone descriptions, settings and
 * feature availability, and logging errors.
 */
using NorriMex.AppWebApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface IUtilityRepository : IDisposable
    {
        /// <summary>
        /// Several write and email methods take the same WebSwoDeliveryRequest type as input, and
        /// most operations report their outcome only as a bool.
        /// </summary>
        Task<bool> WriteServiceWorkOrderAsync(WebSwoDeliveryRequest webServiceWorkOrder);

        Task<bool> SendAutopayEmail(WebSwoDeliveryRequest webRequest);

        Task<bool> WriteManualDeliveryAsync(WebSwoDeliveryRequest webManualDeliver);

        Task<bool> RequestPendingDeliveryEmail(WebSwoDeliveryRequest webRequest);

        Task<bool> SendAutopayCancellationEmailsAsync(WebSwoDeliveryRequest webRequest);

        Task<PriceControl> GetPriceCodeAsyn(int priceCode);

        Task<IEnumerable<WebSelectionItem>> GetPhoneDescriptionsAsync();

        Task<bool> WriteContactWebAsync(ContactWeb contactWeb);

        Task<bool> DeleteContactWeb(ContactWeb contactWeb);

        Task<bool> DeleteContactsWeb(IEnumerable<ContactWeb> contacts);

        Task<bool> WriteContactNotificationWeb(WebNotificationSettings notificationSettings);

        Task<WebSettings> GetWebSettings(string branchNo, string dataLogical);

        Task<WebFeatureResponse> GetWebFeatureAvailability(string webDataLogical);

        Task<bool> LogErrorWeb(AppWebError appWebError);
    }
}

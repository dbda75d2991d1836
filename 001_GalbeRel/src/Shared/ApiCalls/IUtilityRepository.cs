/*
 * Declares assorted server calls: work orders, manual deliveries and related emails, price codes,
 * phone descriptions, contact writes and deletes, notification settings, web settings, feature
 * availability, and action and error logging.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls
{
    public interface IUtilityRepository
    {
        /// <summary>
        /// These five calls share the WebSwoDeliveryRequest argument type and each returns a
        /// boolean.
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
        /// <summary>
        /// Takes many contacts in one call where DeleteContactWeb takes one.
        /// </summary>
        Task<bool> DeleteContactsWeb(IEnumerable<ContactWeb> contacts);
        Task<bool> WriteContactNotificationWeb(WebNotificationSettings notificationSettings);
        Task<WebSettings> GetWebSettings(string branchNo, string dataLogical);
        Task<WebFeatureResponse> GetWebFeatureAvailability(string webDataLogical);
        Task<bool> LogWebActionAsync(WebTrackingLog webLog);
        Task<bool> LogErrorWeb(AppWebError appWebError);
    }
}

/*
 * Forwards work orders, manual deliveries, contact and notification writes, email requests,
 * settings lookups and logging to the web API. Each method builds a new UtilityClient on the one
 * injected HttpClient, awaits a single call and returns its result unchanged; nothing is cached
 * between calls. The work-order, delivery and email methods all take a WebSwoDeliveryRequest, so
 * one request shape serves several endpoints.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls;

public class UtilityRepository : IUtilityRepository
{
    #region Init

    /// <summary>
    /// Shared by every UtilityClient this class creates, and set only in the constructor.
    /// </summary>
    private HttpClient _client;

    public UtilityRepository(HttpClient client)
    {
        _client = client;
    }

    #endregion Init

    #region Methods

    /// <summary>
    /// Which action runs is decided only by the endpoint called, since the request type is the same
    /// as for deliveries and emails.
    /// </summary>
    public async Task<bool> WriteServiceWorkOrderAsync(WebSwoDeliveryRequest webServiceWorkOrder)
    {
        var client = new UtilityClient(_client);

        return await client.WriteServiceWorkOrderAsync(webServiceWorkOrder);
    }

    public async Task<bool> SendAutopayEmail(WebSwoDeliveryRequest webRequest)
    {
        var client = new UtilityClient(_client);

        // The service's bool is returned as-is, with no check or inversion here.
        var error = await client.SendAutopayEmailsAsync(webRequest);

        return error;
    }

    public async Task<bool> WriteManualDeliveryAsync(WebSwoDeliveryRequest webManualDeliver)
    {
        var client = new UtilityClient(_client);

        return await client.WriteManualDeliveryAsync(webManualDeliver);
    }

    /// <summary>
    /// The int price code is sent and the matching PriceControl is returned.
    /// </summary>
    public async Task<PriceControl> GetPriceCodeAsyn(int priceCode)
    {
        var client = new UtilityClient(_client);

        return await client.GetPriceCodeAsync(priceCode);
    }

    public async Task<bool> RequestPendingDeliveryEmail(WebSwoDeliveryRequest webRequest )
    {
        var client = new UtilityClient(_client);

        var error = await client.RequestPendingDeliveryEmailAsync(webRequest);

        return error;
    }

    public async Task<bool> SendAutopayCancellationEmailsAsync(WebSwoDeliveryRequest webRequest)
    {
        var client = new UtilityClient(_client);

        var error = await client.SendAutopayCancellationEmailsAsync(webRequest);

        return error;
    }

    public async Task<IEnumerable<WebSelectionItem>> GetPhoneDescriptionsAsync()
    {
        var client = new UtilityClient(_client);

        var result = await client.GetPhoneDescriptionsAsync();

        return result;
    }

    public async Task<bool> WriteContactWebAsync(ContactWeb contactWeb)
    {
        var client = new UtilityClient(_client);

        var result = await client.WriteContactWebAsync(contactWeb);

        return result;
    }

    public async Task<bool> DeleteContactWeb(ContactWeb contactWeb)
    {
        var client = new UtilityClient(_client);

        var result = await client.DeleteContactWebAsync(contactWeb);

        return result;
    }

    /// <summary>
    /// Sends the whole collection in one request rather than calling DeleteContactWeb once per
    /// item.
    /// </summary>
    public async Task<bool> DeleteContactsWeb(IEnumerable<ContactWeb> contacts)
    {
        var client = new UtilityClient(_client);

        var result = await client.DeleteContactsWebAsync(contacts);

        return result;
    }

    public async Task<bool> WriteContactNotificationWeb(WebNotificationSettings notificationSettings)
    {
        var client = new UtilityClient(_client);

        var result = await client.WriteContactNotificationWebAsync(notificationSettings);

        return result;
    }

    public async Task<WebSettings> GetWebSettings(string branchNo, string dataLogical)
    {
        var client = new UtilityClient(_client);

        // Settings are looked up by branch number and data logical together.
        var result = await client.GetWebSettingsAsync(branchNo, dataLogical);

        return result;
    }

    public async Task<WebFeatureResponse> GetWebFeatureAvailability(string webDataLogical)
    {
        var client = new UtilityClient(_client);

        var result = await client.GetWebFeatureAvailabilityAsync(webDataLogical);

        return result;
    }

    /// <summary>
    /// Action tracking and errors go to separate endpoints: this method for actions, LogErrorWeb
    /// for errors.
    /// </summary>
    public async Task<bool> LogWebActionAsync(WebTrackingLog webLog)
    {
        var client = new UtilityClient(_client);

        var result = await client.LogWebActionAsync(webLog);

        return result;
    }

    public async Task<bool> LogErrorWeb(AppWebError appWebError)
    {
        var client = new UtilityClient(_client);

        // Uses the V2 error-logging endpoint.
        var result = await client.LogErrorWebV2Async(appWebError);

        return result;
    }
    #endregion Methods
}

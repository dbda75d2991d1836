// The ten clients of the dealer's web API. Each call goes to the relative URI api/{Controller}/{Action}, resolved against
// HttpClient.BaseAddress. Verb rule: a call that takes a complex argument sends it as the JSON body of a POST; every other
// call is a GET with its simple arguments in the query string (bool "true"/"false", enum as its integer, DateTime as "s",
// null values left out). A response outside 2xx throws ApiException; the body of a 2xx response is read as JSON.
using System.Globalization;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorriMex.AppWebApi
{
    public partial class ApiException : Exception
    {
        /// <summary>
        /// The numeric HTTP status. It is also set when the status was 2xx but the body
        /// deserialized to null, so a 200 can appear here.
        /// </summary>
        public int StatusCode { get; private set; }

        /// <summary>
        /// The raw body text. SendAsync reads it before checking the status, so an error body is
        /// still available to ExceptionMessage and to callers.
        /// </summary>
        public string Response { get; private set; }

        /// <summary>
        /// The response headers and content headers merged into one map, keyed by header name, each
        /// entry holding all values of that header.
        /// </summary>
        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        /// <summary>The ExceptionMessage of a JSON error body; a body that is not JSON gives the exception's message.</summary>
        public string ExceptionMessage
        {
            get
            {
                try
                {
                    // A JSON object without an ExceptionMessage key yields null here, not Message.
                    // An array, plain text or empty body makes Parse throw, and a non-string value
                    // such as a nested object makes the cast throw. Both of those cases land in
                    // the catch.
                    return (string)JObject.Parse(Response)["ExceptionMessage"];
                }
                catch (Exception)
                {
                    return Message;
                }
            }
        }

        /// <summary>
        /// Both throw sites in SendAsync pass a null inner exception, with the status, body and
        /// headers taken straight from the response.
        /// </summary>
        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>
    /// Shared by every client class below. GetAsync and PostAsync only build the request; SendAsync
    /// does the sending, error mapping and deserializing for both.
    /// </summary>
    internal static class ApiRequest
    {
        /// <summary>
        /// Each tuple becomes one name=value pair, in the order given. Names are written as they
        /// are, while values go through ConvertToString and then Uri.EscapeDataString.
        /// </summary>
        internal static Task<T> GetAsync<T>(HttpClient client, string path, params (string Name, object Value)[] query)
        {
            // The null test is on the boxed value, so a nullable int or enum without a value drops
            // out entirely instead of being sent empty. Escaping turns a space into %20 and '&'
            // into %26.
            var parts = query.Where(q => q.Value != null).Select(q => q.Name + "=" + Uri.EscapeDataString(ConvertToString(q.Value)));
            // If every value is null, or there are no tuples, no '?' is added. For example,
            // GetWebCompanyAsync(null) requests plain api/Company/GetWebCompany, while
            // ("branchCustId", "A B") and ("location", 3) give path?branchCustId=A%20B&location=3.
            var uri = parts.Any() ? path + "?" + string.Join("&", parts) : path;
            // RelativeOrAbsolute keeps the path relative so HttpClient can resolve it against
            // BaseAddress. Without a BaseAddress, HttpClient rejects a relative request URI.
            return SendAsync<T>(client, new HttpRequestMessage(HttpMethod.Get, new Uri(uri, UriKind.RelativeOrAbsolute)));
        }

        /// <summary>
        /// The body can be any object. A null body serializes to the JSON text null.
        /// </summary>
        internal static Task<T> PostAsync<T>(HttpClient client, string path, object body)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, new Uri(path, UriKind.RelativeOrAbsolute));
            // Uses Newtonsoft defaults. Property names come from the JsonProperty attributes, and
            // null properties marked NullValueHandling.Ignore, like those on the ImagingResponse
            // types, are left out of the body.
            request.Content = new StringContent(JsonConvert.SerializeObject(body));
            // StringContent starts out as text/plain with a UTF-8 charset. Replacing the header
            // sends application/json with no charset parameter, though the bytes are still UTF-8.
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
            return SendAsync<T>(client, request);
        }

        /// <summary>
        /// Takes ownership of the request message. Callers get either the deserialized value or an
        /// exception, never a null result.
        /// </summary>
        private static async Task<T> SendAsync<T>(HttpClient client, HttpRequestMessage request)
        {
            // Disposing the request also disposes its content, so a request message cannot be sent
            // a second time.
            using (request)
            {
                // Added here rather than in GetAsync or PostAsync so that both verbs ask for JSON.
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
                // ConfigureAwait(false) lets continuations run without returning to the caller's
                // synchronization context. The response is disposed only after its body has been
                // read and deserialized.
                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    // Captured before the status check so that both ApiException cases below can
                    // carry the headers.
                    var headers = response.Headers.Concat(response.Content.Headers).ToDictionary(h => h.Key, h => h.Value);
                    var status = (int)response.StatusCode;
                    // The body is read for every status, including failures, so the error body can
                    // reach ApiException.Response.
                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // IsSuccessStatusCode is true only for status codes 200 through 299.
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, headers, null);
                    }

                    // Malformed JSON or a type mismatch surfaces as Newtonsoft's own exception,
                    // not as ApiException.
                    var result = JsonConvert.DeserializeObject<T>(text);
                    // This can only be true when T is a reference or nullable type, so it never
                    // fires for the Task<bool> calls. A body of JSON null makes an object, string,
                    // list or model call throw here.
                    if (result == null)
                    {
                        throw new ApiException("Response was null which was not expected.", status, text, headers, null);
                    }
                    return result;
                }
            }
        }

        /// <summary>
        /// Produces culture-invariant text for query values, choosing a format by runtime type.
        /// </summary>
        private static string ConvertToString(object value)
        {
            switch (value)
            {
                // Lowercase, because Convert.ToString on a bool would give "True" or "False".
                case bool b: return b ? "true" : "false";
                // An enum is sent as its underlying number, not its name. A nullable enum that has
                // a value boxes to the plain enum, so selectedNoteOption takes this branch.
                case Enum e: return Convert.ToInt64(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // The "s" format writes yyyy-MM-ddTHH:mm:ss with no fraction and no offset. A time
                // of 15:04:05.678 goes out as T15:04:05, and the DateTime's Kind is not sent.
                case DateTime d: return d.ToString("s", CultureInfo.InvariantCulture);
                // Invariant culture keeps 1.5 from becoming 1,5 on machines set to comma decimals.
                // Strings pass through unchanged.
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }

    public partial class APSClient
    {
        /// <summary>
        /// The HttpClient comes from the caller and is never disposed by this class. Its
        /// BaseAddress must point at the API root so the relative api/... paths resolve.
        /// </summary>
        private readonly HttpClient _httpClient;

        public APSClient(HttpClient httpClient) { _httpClient = httpClient; }

        public Task<AvailableTypes> GetApsStartupAsync() => ApiRequest.GetAsync<AvailableTypes>(_httpClient, "api/APS/GetApsStartup");

        /// <summary>
        /// sourceNo is a non-nullable int, so it is always in the query; a null appl is left out.
        /// </summary>
        public Task<IEnumerable<APSMaster>> GetApsMasterListAsync(string appl, int sourceNo) =>
            ApiRequest.GetAsync<IEnumerable<APSMaster>>(_httpClient, "api/APS/GetApsMasterList", ("appl", appl), ("sourceNo", sourceNo));

        /// <summary>
        /// The body must be JSON true or false. A false result comes back as a value, not as an
        /// exception.
        /// </summary>
        public Task<bool> IsCreditCardEntryAllowedAsync() => ApiRequest.GetAsync<bool>(_httpClient, "api/APS/IsCreditCardEntryAllowed");

        /// <summary>
        /// The server's bool is returned as is. Only a non-2xx status or unreadable JSON throws.
        /// </summary>
        public Task<bool> AddCardAsync(AddAPSRequestOfCreditCardInfo request) => ApiRequest.PostAsync<bool>(_httpClient, "api/APS/AddCard", request);

        public Task<bool> AddBankAsync(AddAPSRequestOfBankInfo request) => ApiRequest.PostAsync<bool>(_httpClient, "api/APS/AddBank", request);

        public Task<bool> RemoveApsItemAsync(RemoveAPSItemRequest request) => ApiRequest.PostAsync<bool>(_httpClient, "api/APS/RemoveApsItem", request);

        public Task<APSResponse> UpdateApsMasterAsync(APSMaster apsm) => ApiRequest.PostAsync<APSResponse>(_httpClient, "api/APS/UpdateApsMaster", apsm);

        /// <summary>
        /// Uses the same request type as OneTimePaymentV2Async but returns a single APSResponse
        /// instead of a list.
        /// </summary>
        public Task<APSResponse> CalculateConvenienceFeeAsync(OneTimePaymentRequest otp) =>
            ApiRequest.PostAsync<APSResponse>(_httpClient, "api/APS/CalculateConvenienceFee", otp);

        public Task<IEnumerable<OneTimePaymentResponse>> OneTimePaymentV2Async(OneTimePaymentRequest otp) =>
            ApiRequest.PostAsync<IEnumerable<OneTimePaymentResponse>>(_httpClient, "api/APS/OneTimePaymentV2", otp);

        public Task<GeneralResponse> SendOneTimePaymentEmailAsync(PaymentReceiptItem item) =>
            ApiRequest.PostAsync<GeneralResponse>(_httpClient, "api/APS/SendOneTimePaymentEmail", item);

        /// <summary>
        /// The routing number is passed as a string, so leading zeros reach the server unchanged.
        /// </summary>
        public Task<GeneralResponse> GetBankNameAsync(string routingNumber) =>
            ApiRequest.GetAsync<GeneralResponse>(_httpClient, "api/APS/GetBankName", ("routingNumber", routingNumber));
    }

    public partial class AccountClient
    {
        /// <summary>
        /// Caller-owned HttpClient with the same BaseAddress requirement as the other clients.
        /// </summary>
        private readonly HttpClient _httpClient;

        public AccountClient(HttpClient httpClient) { _httpClient = httpClient; }

        /// <summary>
        /// The token response arrives as a JObject (name, access_token, .expires, passwordMeetsRequirements).
        /// </summary>
        public Task<object> MobileLoginAsync(LoginModel loginModel) => ApiRequest.PostAsync<object>(_httpClient, "api/Account/MobileLogin", loginModel);

        public Task<IEnumerable<LogicalWithDetail>> GetLogicalsWithDetailAsync(string custId) =>
            ApiRequest.GetAsync<IEnumerable<LogicalWithDetail>>(_httpClient, "api/Account/GetLogicalsWithDetail", ("custId", custId));

        /// <summary>
        /// The JSON object body is deserialized into a string-to-string dictionary; a JSON null
        /// body throws ApiException.
        /// </summary>
        public Task<IDictionary<string, string>> GetPasswordRequirementsAsync() =>
            ApiRequest.GetAsync<IDictionary<string, string>>(_httpClient, "api/Account/GetPasswordRequirements");

        public Task<IDictionary<string, string>> GetPasswordRequirementsV2Async() =>
            ApiRequest.GetAsync<IDictionary<string, string>>(_httpClient, "api/Account/GetPasswordRequirementsV2");

        /// <summary>
        /// Returns whatever JSON the server sends, as an object. A body of JSON null throws
        /// ApiException, as SendAsync does for every reference type.
        /// </summary>
        public Task<object> LogoutAsync() => ApiRequest.GetAsync<object>(_httpClient, "api/Account/Logout");
    }

    public partial class CompanyClient
    {
        private readonly HttpClient _httpClient;

        public CompanyClient(HttpClient httpClient) { _httpClient = httpClient; }

        /// <summary>
        /// A null runCode is left out of the query rather than sent as an empty value.
        /// </summary>
        public Task<WebCompany> GetWebCompanyAsync(int? runCode) =>
            ApiRequest.GetAsync<WebCompany>(_httpClient, "api/Company/GetWebCompany", ("runCode", runCode));

        public Task<WebCompany> GetWebCompanyUnauthAsync(string dataLogical) =>
            ApiRequest.GetAsync<WebCompany>(_httpClient, "api/Company/GetWebCompanyUnauth", ("dataLogical", dataLogical));

        public Task<AppStartup> GetAppStartupAsync(string dataLogical) =>
            ApiRequest.GetAsync<AppStartup>(_httpClient, "api/Company/GetAppStartup", ("dataLogical", dataLogical));
    }

    public partial class ContractClient
    {
        private readonly HttpClient _httpClient;

        public ContractClient(HttpClient httpClient) { _httpClient = httpClient; }

        public Task<IEnumerable<ContractWeb>> GetContractsByCustomerWebAsync(string branchCustId) =>
            ApiRequest.GetAsync<IEnumerable<ContractWeb>>(_httpClient, "api/Contract/GetContractsByCustomerWeb", ("branchCustId", branchCustId));
    }

    public partial class CustomerClient
    {
        private readonly HttpClient _httpClient;

        public CustomerClient(HttpClient httpClient) { _httpClient = httpClient; }

        public Task<WebCustomer> GetWebCustomerV2Async(string branchCustId) =>
            ApiRequest.GetAsync<WebCustomer>(_httpClient, "api/Customer/GetWebCustomerV2", ("branchCustId", branchCustId));

        public Task<WebCustomerAgingVariables> GetWebCustomerAgingAsync(string branchCustId) =>
            ApiRequest.GetAsync<WebCustomerAgingVariables>(_httpClient, "api/Customer/GetWebCustomerAging", ("branchCustId", branchCustId));

        /// <summary>
        /// accountNumber and sendEmail are value types, so they are always sent; a null custId,
        /// email or dataLogical is dropped from the query.
        /// </summary>
        public Task<bool> CreateTempPasswordByAccountAsync(string custId, int accountNumber, string email, string dataLogical, bool sendEmail) =>
            ApiRequest.GetAsync<bool>(_httpClient, "api/Customer/CreateTempPasswordByAccount",
                ("custId", custId), ("accountNumber", accountNumber), ("email", email), ("dataLogical", dataLogical), ("sendEmail", sendEmail));

        public Task<bool> UpdatePasswordAsync(CustomerPasswordUpdate cpu) => ApiRequest.PostAsync<bool>(_httpClient, "api/Customer/UpdatePassword", cpu);

        /// <summary>
        /// The same endpoint as UpdatePasswordAsync.
        /// </summary>
        public Task<bool> UpdatePasswordPOSTAsync(CustomerPasswordUpdate cpu) => UpdatePasswordAsync(cpu);

        public Task<IEnumerable<ContactWeb>> GetWebContactsAsync(string branchCustId) =>
            ApiRequest.GetAsync<IEnumerable<ContactWeb>>(_httpClient, "api/Customer/GetWebContacts", ("branchCustId", branchCustId));

        /// <summary>
        /// location is a non-nullable int and is always sent, even when it is zero.
        /// </summary>
        public Task<bool> PendingDeliveriesAsync(string branchCustId, int location) =>
            ApiRequest.GetAsync<bool>(_httpClient, "api/Customer/PendingDeliveries", ("branchCustId", branchCustId), ("location", location));

        public Task<RegisterCustomerV2Result> RegisterV3Async(RegisterCustomerCommand rc) =>
            ApiRequest.PostAsync<RegisterCustomerV2Result>(_httpClient, "api/Customer/RegisterV3", rc);

        /// <summary>
        /// POST, because the options object cannot be flattened into query values.
        /// </summary>
        public Task<IEnumerable<WebCustomer>> GetWebCustomerListItemsAdvancedAsync(AdvancedSearchOptions options) =>
            ApiRequest.PostAsync<IEnumerable<WebCustomer>>(_httpClient, "api/Customer/GetWebCustomerListItemsAdvanced", options);

        /// <summary>
        /// A null filter sends no query string at all.
        /// </summary>
        public Task<IEnumerable<WebCustomer>> GetWebCustomerListItemsAsync(string filter) =>
            ApiRequest.GetAsync<IEnumerable<WebCustomer>>(_httpClient, "api/Customer/GetWebCustomerListItems", ("filter", filter));

        public Task<bool> IsCommercialCustomerAsync(string custId, string dataLogical, string corpId) =>
            ApiRequest.GetAsync<bool>(_httpClient, "api/Customer/IsCommercialCustomer", ("custId", custId), ("dataLogical", dataLogical), ("corpId", corpId));

        /// <summary>
        /// The body must be a quoted JSON string. Bare text is not valid JSON and fails to parse,
        /// and JSON null throws ApiException.
        /// </summary>
        public Task<string> GetApiVersionAsync(string dataLogical, string corpId) =>
            ApiRequest.GetAsync<string>(_httpClient, "api/Customer/GetApiVersion", ("dataLogical", dataLogical), ("corpId", corpId));

        public Task<bool> CheckCustomerEmailsAsync(string custId, string dataLogical, string corpId) =>
            ApiRequest.GetAsync<bool>(_httpClient, "api/Customer/CheckCustomerEmails", ("custId", custId), ("dataLogical", dataLogical), ("corpId", corpId));

        public Task<IEnumerable<string>> GetResetPasswordEmailsAsync(string custId, string dataLogical, string corpId) =>
            ApiRequest.GetAsync<IEnumerable<string>>(_httpClient, "api/Customer/GetResetPasswordEmails", ("custId", custId), ("dataLogical", dataLogical), ("corpId", corpId));

        public Task<GeneralResponse> SetTempPasswordSendEmailAsync(TempPasswordRequest request) =>
            ApiRequest.PostAsync<GeneralResponse>(_httpClient, "api/Customer/SetTempPasswordSendEmail", request);

        public Task<WebCustomerComment> GetWebCustomerCommentAsync(string branchCustId) =>
            ApiRequest.GetAsync<WebCustomerComment>(_httpClient, "api/Customer/GetWebCustomerComment", ("branchCustId", branchCustId));
    }

    public partial class EquipmentClient
    {
        /// <summary>
        /// Caller-owned HttpClient, used for the single equipment lookup.
        /// </summary>
        private readonly HttpClient _httpClient;

        public EquipmentClient(HttpClient httpClient) { _httpClient = httpClient; }

        public Task<IEnumerable<WebEquipment>> GetWebEquipmentByCustIdAsync(string custId) =>
            ApiRequest.GetAsync<IEnumerable<WebEquipment>>(_httpClient, "api/Equipment/GetWebEquipmentByCustId", ("custId", custId));
    }

    public partial class HistoryClient
    {
        private readonly HttpClient _httpClient;

        public HistoryClient(HttpClient httpClient) { _httpClient = httpClient; }

        /// <summary>
        /// When numberOfRecords is null or selectedNoteOption is left at its default, that
        /// parameter is omitted, so the server's own default applies.
        /// </summary>
        public Task<IEnumerable<WebTransaction>> GetRecentHistoryWebAsync(string branchCustId, int? numberOfRecords, NotesOption? selectedNoteOption = null) =>
            ApiRequest.GetAsync<IEnumerable<WebTransaction>>(_httpClient, "api/History/GetRecentHistoryWeb",
                ("branchCustId", branchCustId), ("numberOfRecords", numberOfRecords), ("selectedNoteOption", selectedNoteOption));

        /// <summary>
        /// date is always sent, in the "s" format, so fractional seconds never reach the server.
        /// </summary>
        public Task<IEnumerable<WebTransaction>> GetCustomerHistoryDetailAsync(string branchCustId, string refNum, DateTime date, string tran) =>
            ApiRequest.GetAsync<IEnumerable<WebTransaction>>(_httpClient, "api/History/GetCustomerHistoryDetail",
                ("branchCustId", branchCustId), ("refNum", refNum), ("date", date), ("tran", tran));

        /// <summary>
        /// Same query shape as GetCustomerHistoryDetailAsync, with checkNum in place of refNum.
        /// </summary>
        public Task<IEnumerable<WebTransaction>> GetCustomerHistoryPaymentDetailAsync(string branchCustId, string checkNum, DateTime date, string tran) =>
            ApiRequest.GetAsync<IEnumerable<WebTransaction>>(_httpClient, "api/History/GetCustomerHistoryPaymentDetail",
                ("branchCustId", branchCustId), ("checkNum", checkNum), ("date", date), ("tran", tran));

        /// <summary>
        /// A null filterText is omitted from the query; the branchCustId pair is still sent.
        /// </summary>
        public Task<IEnumerable<WebTransaction>> SearchHistoryWebAsync(string branchCustId, string filterText) =>
            ApiRequest.GetAsync<IEnumerable<WebTransaction>>(_httpClient, "api/History/SearchHistoryWeb", ("branchCustId", branchCustId), ("filterText", filterText));
    }

    public partial class LocationClient
    {
        private readonly HttpClient _httpClient;

        public LocationClient(HttpClient httpClient) { _httpClient = httpClient; }

        public Task<IEnumerable<WebLocation>> GetWebLocationListItemsByCustIdAsync(string branchCustId) =>
            ApiRequest.GetAsync<IEnumerable<WebLocation>>(_httpClient, "api/Location/GetWebLocationListItemsByCustId", ("branchCustId", branchCustId));

        /// <summary>
        /// locId is always sent, since it is a non-nullable int.
        /// </summary>
        public Task<Location> GetLocationAsync(string branchCustId, int locId) =>
            ApiRequest.GetAsync<Location>(_httpClient, "api/Location/GetLocation", ("branchCustId", branchCustId), ("locId", locId));

        /// <summary>
        /// No parameters, so the request has no query string.
        /// </summary>
        public Task<IEnumerable<SelectionItem>> GetLocationDescriptionsAsync() =>
            ApiRequest.GetAsync<IEnumerable<SelectionItem>>(_httpClient, "api/Location/GetLocationDescriptions");
    }

    public partial class StatesClient
    {
        private readonly HttpClient _httpClient;

        public StatesClient(HttpClient httpClient) { _httpClient = httpClient; }

        /// <summary>
        /// The JSON array body becomes a list of UsState. JSON null throws ApiException.
        /// </summary>
        public Task<IEnumerable<UsState>> GetStatesAsync() => ApiRequest.GetAsync<IEnumerable<UsState>>(_httpClient, "api/States/GetStates");
    }

    public partial class UtilityClient
    {
        private readonly HttpClient _httpClient;

        public UtilityClient(HttpClient httpClient) { _httpClient = httpClient; }

        /// <summary>
        /// Five of the Utility POSTs share WebSwoDeliveryRequest as their body type and differ only
        /// by action name.
        /// </summary>
        public Task<bool> WriteServiceWorkOrderAsync(WebSwoDeliveryRequest request) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/WriteServiceWorkOrder", request);

        public Task<bool> SendAutopayEmailsAsync(WebSwoDeliveryRequest request) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/SendAutopayEmails", request);

        public Task<bool> WriteManualDeliveryAsync(WebSwoDeliveryRequest request) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/WriteManualDelivery", request);

        public Task<bool> RequestPendingDeliveryEmailAsync(WebSwoDeliveryRequest request) =>
            ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/RequestPendingDeliveryEmail", request);

        public Task<bool> SendAutopayCancellationEmailsAsync(WebSwoDeliveryRequest request) =>
            ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/SendAutopayCancellationEmails", request);

        /// <summary>
        /// priceCode is always sent, since it is a non-nullable int.
        /// </summary>
        public Task<PriceControl> GetPriceCodeAsync(int priceCode) => ApiRequest.GetAsync<PriceControl>(_httpClient, "api/Utility/GetPriceCode", ("priceCode", priceCode));

        public Task<IEnumerable<WebSelectionItem>> GetPhoneDescriptionsAsync() =>
            ApiRequest.GetAsync<IEnumerable<WebSelectionItem>>(_httpClient, "api/Utility/GetPhoneDescriptions");

        public Task<bool> WriteContactWebAsync(ContactWeb contact) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/WriteContactWeb", contact);

        public Task<bool> DeleteContactWebAsync(ContactWeb contact) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/DeleteContactWeb", contact);

        /// <summary>
        /// The collection serializes as a JSON array, so an empty list sends [].
        /// </summary>
        public Task<bool> DeleteContactsWebAsync(IEnumerable<ContactWeb> contacts) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/DeleteContactsWeb", contacts);

        public Task<bool> WriteContactNotificationWebAsync(WebNotificationSettings settings) =>
            ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/WriteContactNotificationWeb", settings);

        /// <summary>
        /// Both arguments are strings; whichever is null is dropped from the query.
        /// </summary>
        public Task<WebSettings> GetWebSettingsAsync(string branchNo, string dataLogical) =>
            ApiRequest.GetAsync<WebSettings>(_httpClient, "api/Utility/GetWebSettings", ("branchNo", branchNo), ("dataLogical", dataLogical));

        public Task<WebFeatureResponse> GetWebFeatureAvailabilityAsync(string webDataLogical) =>
            ApiRequest.GetAsync<WebFeatureResponse>(_httpClient, "api/Utility/GetWebFeatureAvailability", ("webDataLogical", webDataLogical));

        public Task<bool> LogWebActionAsync(WebTrackingLog webLog) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/LogWebAction", webLog);

        /// <summary>
        /// Returns the server's bool. A failure status throws ApiException like any other call, so
        /// callers logging errors should expect that too.
        /// </summary>
        public Task<bool> LogErrorWebV2Async(AppWebError error) => ApiRequest.PostAsync<bool>(_httpClient, "api/Utility/LogErrorWebV2", error);
    }
}

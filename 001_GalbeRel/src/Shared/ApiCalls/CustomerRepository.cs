/*
 * Wraps the customer endpoints of the web API. Each method builds a CustomerClient on the injected
 * HttpClient, forwards its arguments (sometimes packed into a request object) and hands back the
 * result. The HttpClient given to the constructor is the only state, shared by every call, and no
 * client instance or response is kept between calls. The methods do not depend on each other and
 * need no particular call order.
 */
using NorriMex.AppWebApi;

namespace GalbeRel.Shared.ApiCalls;

public class CustomerRepository : ICustomerRepository
{
    #region Init

    /// <summary>
    /// Set once by the constructor and handed to each new CustomerClient, so every request in this
    /// class goes through this one HttpClient.
    /// </summary>
    private HttpClient _client;

    public CustomerRepository(HttpClient client)
    {
        _client = client;
    }

    #endregion Init

    #region Methods

    public async Task<WebCustomer> GetWebCustomerAsync(string branchCustId)
    {
        // A fresh CustomerClient is made per call; only the HttpClient underneath is shared.
        CustomerClient client = new(_client);

        // Calls the V2 variant of the web customer endpoint.
        var customer = await client.GetWebCustomerV2Async(branchCustId);

        return customer;
    }

    public async Task<WebCustomerAgingVariables> GetCustomerAgingAsync(string branchCustId)
    {
        CustomerClient client = new(_client);

        var customer = await client.GetWebCustomerAgingAsync(branchCustId);

        return customer;
    }

    /// <summary>
    /// Builds a TempPasswordRequest from the customer id, email, corp id and logical value, then
    /// triggers the set-and-email call.
    /// </summary>
    public async Task<bool> CreateTempPasswordAsync(string custId, int accountNumber, string email, string corpId, string logical)
    {
        CustomerClient client = new(_client);

        TempPasswordRequest requestData = new()
        {
            CustId = custId,
            Email = email,
            CorpId = corpId,
            DataLogical = logical
        };

        // The GeneralResponse from this call is not kept. The method returns true once the await
        // completes, and a thrown exception passes straight to the caller.
        await client.SetTempPasswordSendEmailAsync(requestData);

        return true;
    }

    /// <summary>
    /// Not async: the client's task is returned as-is, so the caller awaits it and any failure
    /// surfaces there.
    /// </summary>
    public Task<bool> UpdatePasswordAsync(string custId, int accountNumber, string oldPassword, string newPassword)
    {
        var client = new CustomerClient(_client);

        // custId travels as BranchCustId, alongside the account number and both passwords.
        CustomerPasswordUpdate passwordUpdate = new CustomerPasswordUpdate()
        {
            BranchCustId = custId,
            AccountNumber = accountNumber,
            OldPassword = oldPassword,
            NewPassword = newPassword
        };

        var result = client.UpdatePasswordAsync(passwordUpdate);

        return result;
    }

    public async Task<IEnumerable<ContactWeb>> GetWebContactsAsync(string branchCustId)
    {
        var client = new CustomerClient(_client);

        var contactWebItems = await client.GetWebContactsAsync(branchCustId);

        return contactWebItems;
    }

    public async Task<bool> PendingDeliveries(string branchCustId, int location)
    {
        var client = new CustomerClient(_client);

        // The location is sent together with the customer id, and the service's bool is returned
        // unchanged.
        return await client.PendingDeliveriesAsync(branchCustId, location);
    }

    public async Task<RegisterCustomerV2Result> RegisterAsync(string dataLogical, string custId, int accountNumber, string lastName, string email, bool isReset)
    {
        var client = new CustomerClient(_client);

        // dataLogical becomes CorpIdDataLogical and accountNumber becomes AcctNo; the other
        // arguments keep their names. isReset is forwarded as given.
        RegisterCustomerCommand registerCustomer = new();
        registerCustomer.CorpIdDataLogical = dataLogical;
        registerCustomer.AcctNo = accountNumber;
        registerCustomer.CustId = custId;
        registerCustomer.LastName = lastName;
        registerCustomer.Email = email;
        registerCustomer.IsReset = isReset;

        // Uses the V3 registration endpoint, whose result type is RegisterCustomerV2Result.
        var registered = await client.RegisterV3Async(registerCustomer);

        return registered;
    }

    public Task<IEnumerable<WebCustomer>> GetWebCustomerListItemsAdvanced(AdvancedSearchOptions advancedSearchOptions)
    {
        var client = new CustomerClient(_client);

        // The options object is passed through unchanged and the pending task is returned without
        // awaiting.
        var webCustomerListItemsAdvancedSearch =
            client.GetWebCustomerListItemsAdvancedAsync(advancedSearchOptions);

        return webCustomerListItemsAdvancedSearch;
    }

    public Task<IEnumerable<WebCustomer>> GetWebCustomerListItems(string filter)
    {
        var client = new CustomerClient(_client);

        // Works the same as the advanced search, but with a single filter string instead of an
        // options object.
        var webCustomerListItems =
            client.GetWebCustomerListItemsAsync(filter);

        return webCustomerListItems;
    }

    /// <summary>
    /// Checks whether the customer is a commercial customer
    /// </summary>
    public async Task<bool> IsCommercialCustomerAsync(string custId, string dataLogical, string corpId)
    {
        var client = new CustomerClient(_client);

        // Sends custId, dataLogical and corpId in that order, the same trio used by the email
        // lookups below.
        var result = await client.IsCommercialCustomerAsync(custId, dataLogical, corpId);

        return result;
    }

    /// <summary>
    /// Gets the API Version
    /// </summary>
    public async Task<string> GetApiVersionAsync(string dataLogical, string corpId)
    {
        var client = new CustomerClient(_client);

        var result = await client.GetApiVersionAsync(dataLogical, corpId);

        return result;
    }

    /// <summary>
    /// Check Emails for Customer being setup in the mobile app
    /// </summary>
    public async Task<bool> CheckCustomerEmailsAsync(string custId, string dataLogical, string corpId)
    {
        var client = new CustomerClient(_client);

        var result = await client.CheckCustomerEmailsAsync(custId, dataLogical, corpId);

        return result;
    }

    /// <summary>
    /// Gets the emails a password reset can be sent to
    /// </summary>
    public async Task<IEnumerable<string>> GetResetPasswordEmailsAsync(string custId, string dataLogical, string corpId)
    {
        var client = new CustomerClient(_client);

        var result = await client.GetResetPasswordEmailsAsync(custId, dataLogical, corpId);

        return result;
    }

    /// <summary>
    /// Sets a temporary password and sends it by email
    /// </summary>
    public async Task<GeneralResponse> SetTempPasswordSendEmailAsync(TempPasswordRequest request)
    {
        var client = new CustomerClient(_client);

        // Unlike CreateTempPasswordAsync, here the caller builds the request and receives the
        // service's GeneralResponse.
        var result = await client.SetTempPasswordSendEmailAsync(request);

        return result;
    }

    /// <summary>
    /// Gets customer comments.
    /// </summary>
    public async Task<WebCustomerComment> GetWebCustomerCommentAsync(string branchCustId)
    {
        var client = new CustomerClient(_client);

        var result = await client.GetWebCustomerCommentAsync(branchCustId);

        return result;
    }

    #endregion Methods
}

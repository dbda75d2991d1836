// Stand-in replacement of the dealer's web API (the ASP.NET Web API 2 service the app's NorriMex.AppWebApi clients call), for development and tests.
// It serves every endpoint those clients call as api/{Controller}/{Action}: calls without a body take query parameters, calls with one a JSON body
// (GET and POST are both accepted). Data come from seed.json and changes stay in memory (see Store.cs); errors are {"Message":…,"ExceptionMessage":…}.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using AppWebApi;
using static AppWebApi.ApiStore;

// Builds a minimal-API app whose Map helper registers each route for GET and POST under /api and
// sends every call through Handle. Handle resolves the session from the Authorization header and
// answers 401 when there is none, unless the route is marked pre-login. It then parses any
// non-blank body as JSON and runs the handler under a lock on the shared ApiStore, so no two
// handler calls run at once. An ApiError sets its own status, a JsonException gives 400 and any
// other exception 500, each answered with the object Error builds, and paths no route matches get
// a 404 from the fallback. In Req, QI trims leading underscores and yields 0 for a missing or
// non-numeric value.
AppWebApiServer.Create(args).Run();

/// <summary>Builds the stand-in server. Listens on what --urls says, else http://127.0.0.1:5080; the ApiStore is a singleton service.</summary>
public static class AppWebApiServer
{
    static readonly string[] Verbs = { "GET", "POST" };
    static readonly JsonSerializerOptions Plain = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static WebApplication Create(string[] args, string seedPath = null)
    {
        var builder = WebApplication.CreateBuilder(args);
        if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5080");
        builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
        var store = new ApiStore(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
        builder.Services.AddSingleton(store);
        var app = builder.Build();
        app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"AppWebApi stand-in listening on {string.Join(", ", app.Urls)}"));

        void Map(string path, Func<Req, object> handler, bool preLogin = false) =>
            app.MapMethods("/api/" + path, Verbs, (HttpContext ctx) => Handle(ctx, store, handler, preLogin));

        // APS
        Map("APS/GetApsStartup", r => r.St.Seed["ApsTypes"]);
        Map("APS/GetApsMasterList", r => r.St.MethodList(r.S, r.Q("appl"), r.QI("sourceNo")));
        Map("APS/IsCreditCardEntryAllowed", r => B(r.St.Dealer, "CreditCardEntryAllowed") == true);
        Map("APS/AddCard", r => r.St.AddCard(r.S, r.Json));
        Map("APS/AddBank", r => r.St.AddBank(r.S, r.Json));
        Map("APS/RemoveApsItem", r => r.St.RemoveMethod(r.S, r.Json));
        Map("APS/UpdateApsMaster", r => r.St.UpdateMethod(r.S, r.Json));
        Map("APS/CalculateConvenienceFee", r => r.St.CalculateFee(r.Json));
        Map("APS/OneTimePaymentV2", r => r.St.Pay(r.S, r.Json));
        Map("APS/SendOneTimePaymentEmail", r => r.St.Receipt(r.S, r.Json));
        Map("APS/GetBankName", r => r.St.BankName(r.Q("routingNumber")) is string name
            ? new { Result = true, StringValue = name } : new { Result = false, StringValue = "No bank was found for that routing number." });

        // Account
        Map("Account/MobileLogin", r => r.St.Login(r.Json), true);
        Map("Account/GetLogicalsWithDetail", r => r.St.Branches.Select(b => new { DataLogical = S(b, "DataLogical"), CompanyDescription = S(b, "CompanyDescription") }), true);
        Map("Account/GetPasswordRequirements", r => r.St.RulesV1());
        Map("Account/GetPasswordRequirementsV2", r => r.St.RulesV2());
        Map("Account/Logout", r => r.St.Logout(r.S));

        // Company
        Map("Company/GetWebCompany", r => r.St.Company(r.S.Branch));
        Map("Company/GetWebCompanyUnauth", r => r.St.Company(r.St.Branch(r.Q("dataLogical")) ?? throw new ApiError(404, $"Data logical '{r.Q("dataLogical")}' was not found.")), true);
        Map("Company/GetAppStartup", r =>
        {
            var a = (JsonObject)Clean(r.St.Dealer["AppStartup"]);
            a["Version"] = S(r.St.Dealer["Company"], "Version");
            a["WebApiVersion"] = S(r.St.Dealer["Company"], "Version");
            return a;
        });

        // Contract, Equipment, Location, States
        Map("Contract/GetContractsByCustomerWeb", r => List(r.Cust("branchCustId"), "Contracts"));
        Map("Equipment/GetWebEquipmentByCustId", r => r.St.Equipment(r.Cust("custId")));
        Map("Location/GetWebLocationListItemsByCustId", r => List(r.Cust("branchCustId"), "Locations"));
        Map("Location/GetLocation", r => r.St.Location(r.Cust("branchCustId"), r.QI("locId")));
        Map("Location/GetLocationDescriptions", r => r.St.Seed["LocationDescriptions"]);
        Map("States/GetStates", r => r.St.Seed["States"].AsObject().Select(p => new { Abbreviation = p.Key, Name = p.Value.ToString() }));

        // Customer
        Map("Customer/GetWebCustomerV2", r =>
        {
            // The customer with its contacts as WebCustomerContact (Name, Phone, Email).
            var rec = r.Cust("branchCustId");
            var customer = Cust(rec).DeepClone().AsObject();
            customer["Contacts"] = new JsonArray(List(rec, "Contacts").Select(c => (JsonNode)new JsonObject
            {
                ["Name"] = $"{S(c, "FirstName")} {S(c, "LastName")}".Trim(), ["Phone"] = S(c, "PhoneNumber"), ["Email"] = S(c, "Email")
            }).ToArray());
            return customer;
        });
        Map("Customer/GetWebCustomerAging", r => r.St.Aging(r.Cust("branchCustId")));
        Map("Customer/GetWebCustomerComment", r => r.Cust("branchCustId")["Comment"] ?? new JsonObject { ["CustomerHasComment"] = false });
        Map("Customer/GetWebContacts", r => List(r.Cust("branchCustId"), "Contacts"));
        Map("Customer/PendingDeliveries", r => r.St.Pending(r.Cust("branchCustId"), r.QI("location")));
        Map("Customer/UpdatePassword", r => r.St.UpdatePassword(r.S, r.Json));
        Map("Customer/CreateTempPasswordByAccount", r =>
        {
            var rec = r.St.FindOr404(r.Q("custId"), r.Q("dataLogical"));
            if (I(Cust(rec), "AcctNo") != r.QI("accountNumber")) throw new ApiError(400, "The account number does not match the customer.");
            return r.St.TempPassword(rec, r.Q("email"));
        });
        Map("Customer/GetWebCustomerListItems", r => r.St.Search(r.S, r.Q("filter")));
        Map("Customer/GetWebCustomerListItemsAdvanced", r => r.St.Search(r.S, S(r.Body, "SearchFor"), r.Body ?? new JsonObject()));
        Map("Customer/RegisterV3", r => r.St.Register(r.Json), true);
        Map("Customer/IsCommercialCustomer", r => (I(Cust(r.St.Find(r.Q("custId"), r.Q("dataLogical")) ?? new JsonObject { ["Customer"] = new JsonObject() }), "CommercialCust") ?? 0) > 0, true);
        Map("Customer/GetApiVersion", r => S(r.St.Dealer["Company"], "Version"), true);
        Map("Customer/CheckCustomerEmails", r => r.St.Find(r.Q("custId"), r.Q("dataLogical")) is JsonObject rec && r.St.Emails(rec).Count > 0, true);
        Map("Customer/GetResetPasswordEmails", r => r.St.Emails(r.St.FindOr404(r.Q("custId"), r.Q("dataLogical"))), true);
        Map("Customer/SetTempPasswordSendEmail", r => r.St.TempPassword(r.St.FindOr404(S(r.Json, "CustId"), S(r.Json, "DataLogical")), S(r.Json, "Email")), true);

        // History
        Map("History/GetRecentHistoryWeb", r => r.St.Recent(r.S, r.Cust("branchCustId"), r.QI("numberOfRecords"), r.Q("selectedNoteOption") == null ? 1 : r.QI("selectedNoteOption")));
        Map("History/SearchHistoryWeb", r => r.St.SearchHistory(r.S, r.Cust("branchCustId"), r.Q("filterText")));
        Map("History/GetCustomerHistoryDetail", r => r.St.Detail(r.Cust("branchCustId"), r.Q("tran"), r.Q("date"), t => S(t, "RefNo") == r.Q("refNum")));
        Map("History/GetCustomerHistoryPaymentDetail", r => r.St.Detail(r.Cust("branchCustId"), r.Q("tran"), r.Q("date"),
            t => S(t, "Tran") is "6" or "7" && (string.IsNullOrEmpty(r.Q("checkNum")) || S(t, "CheckNo") == r.Q("checkNum"))));

        // Utility
        Map("Utility/WriteServiceWorkOrder", r => r.St.Request(r.S, "WriteServiceWorkOrder", r.Json, "Service request"));
        Map("Utility/WriteManualDelivery", r => r.St.Request(r.S, "WriteManualDelivery", r.Json, "Delivery request"));
        Map("Utility/RequestPendingDeliveryEmail", r => r.St.Request(r.S, "RequestPendingDeliveryEmail", r.Json, "Question about a pending delivery"));
        Map("Utility/SendAutopayEmails", r => r.St.Request(r.S, "SendAutopayEmails", r.Json, "Autopay request"));
        Map("Utility/SendAutopayCancellationEmails", r => r.St.Request(r.S, "SendAutopayCancellationEmails", r.Json, "Autopay cancellation"));
        Map("Utility/WriteContactWeb", r => r.St.WriteContact(r.S, r.Json));
        Map("Utility/DeleteContactWeb", r => r.St.DeleteContact(r.S, r.Json));
        Map("Utility/DeleteContactsWeb", r => (r.Body as JsonArray ?? new JsonArray()).Select(c => r.St.DeleteContact(r.S, c)).ToList().All(ok => ok));
        Map("Utility/WriteContactNotificationWeb", r => r.St.Record("WriteContactNotificationWeb", r.Body));
        Map("Utility/LogWebAction", r => r.St.Record("LogWebAction", r.Body));
        Map("Utility/LogErrorWebV2", r => r.St.Record("LogErrorWebV2", r.Body));
        Map("Utility/GetPriceCode", r => r.St.Seed["PriceCodes"].AsArray().FirstOrDefault(p => I(p, "PriceCode") == r.QI("priceCode"))
            ?? throw new ApiError(404, $"Price code {r.Q("priceCode")} was not found."));
        Map("Utility/GetPhoneDescriptions", r => r.St.Seed["PhoneDescriptions"]);
        Map("Utility/GetWebSettings", r => r.St.Dealer["WebSettings"]);
        Map("Utility/GetWebFeatureAvailability", r => r.St.Dealer["WebFeatures"]);

        app.MapFallback((HttpContext ctx) => Write(ctx, 404, Error(404, $"No HTTP resource was found that matches the request URI '{ctx.Request.Path}'.")));
        return app;
    }

    static async Task Handle(HttpContext ctx, ApiStore store, Func<Req, object> handler, bool preLogin)
    {
        int status = 200;
        JsonNode answer;
        try
        {
            var session = store.Auth(ctx.Request.Headers.Authorization.ToString());
            if (session == null && !preLogin) throw new ApiError(401, "Authorization has been denied for this request.");
            using var reader = new StreamReader(ctx.Request.Body);
            var text = await reader.ReadToEndAsync();
            var body = string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text, CaseInsensitive);
            lock (store) answer = Out(handler(new Req(ctx, body, session, store)));
        }
        catch (ApiError e) { status = e.Status; answer = Error(status, e.Message); }
        catch (JsonException e) { status = 400; answer = Error(status, e.Message); }
        catch (Exception e) { status = 500; answer = Error(status, e.Message); Console.Error.WriteLine(e); }
        await Write(ctx, status, answer);
    }

    static Task Write(HttpContext ctx, int status, JsonNode answer)
    {
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json; charset=utf-8";
        return ctx.Response.WriteAsync(answer?.ToJsonString(Plain) ?? "null");
    }

    static JsonObject Error(int status, string message) => new()
    {
        ["Message"] = status switch
        {
            400 => "The request is invalid.",
            401 or 403 => "Authorization has been denied for this request.",
            404 => "The requested resource was not found.",
            _ => "An error has occurred."
        },
        ["ExceptionMessage"] = message
    };
}

/// <summary>One call: its query, its JSON body (null when none), the caller's session (null before login) and the store.</summary>
public sealed record Req(HttpContext Ctx, JsonNode Body, Session S, ApiStore St)
{
    public string Q(string name) => Ctx.Request.Query[name].FirstOrDefault();
    public int QI(string name) => int.TryParse(Q(name)?.TrimStart('_'), out var v) ? v : 0;
    public JsonNode Json => Body ?? throw new ApiError(400, "The request body is missing.");
    /// <summary>The customer a query parameter names (BranchCustId or CustId).</summary>
    public JsonObject Cust(string name) => St.For(S, Q(name));
}

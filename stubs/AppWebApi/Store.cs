// Stand-in replacement of the dealer's web API, for development and tests: the data behind it.
// Loaded from seed.json per server instance; every change stays in memory. What a real server would e-mail or log is printed to stdout.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace AppWebApi;

/// <summary>An answer with a non-2xx status and the Web API 2 error body.</summary>
public sealed class ApiError(int status, string message) : Exception(message)
{
    public int Status { get; } = status;
}

/// <summary>A signed-in user: a customer (Customer = its seed record) or an employee.</summary>
public sealed record Session(string Token, string User, bool IsEmployee, JsonObject Customer, JsonObject Branch, DateTime Expires);

public sealed class ApiStore
{
    public static readonly JsonNodeOptions CaseInsensitive = new() { PropertyNameCaseInsensitive = true };
    const StringComparison IC = StringComparison.OrdinalIgnoreCase;
    static readonly string[] Buckets = { "Over120Bucket", "Over90Bucket", "Over60Bucket", "Over30Bucket", "CurrBucket" };

    readonly Dictionary<string, Session> _sessions = new();
    readonly HashSet<string> _pending = new(StringComparer.OrdinalIgnoreCase);
    int _refSeq = 100000;

    public JsonObject Seed { get; }
    /// <summary>Every e-mail the server would have sent (also printed).</summary>
    public List<string> Outbox { get; } = new();
    /// <summary>What the Write*/Send*/Log*/Delete* calls received: { Action, Body }.</summary>
    public List<JsonObject> Received { get; } = new();

    public ApiStore(string seedPath)
    {
        Seed = JsonNode.Parse(File.ReadAllText(seedPath), null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).AsObject();
        foreach (var p in Seed["PendingDeliveries"]?.AsArray() ?? new JsonArray()) _pending.Add($"{S(p, "BranchCustId")}:{I(p, "Loc")}");
        foreach (var m in Recs.SelectMany(r => Methods(r))) Normalize(m);
    }

    #region Helpers

    public static string S(JsonNode n, string k) => n?[k] is JsonValue v ? v.ToString() : null;
    public static double? D(JsonNode n, string k) => double.TryParse(S(n, k), NumberStyles.Float, CultureInfo.InvariantCulture, out var v) ? v : null;
    public static int? I(JsonNode n, string k) => D(n, k) is double d ? (int)d : null;
    public static bool? B(JsonNode n, string k) => bool.TryParse(S(n, k), out var v) ? v : null;
    public static DateTime? T(JsonNode n, string k) => DateTime.TryParse(S(n, k), CultureInfo.InvariantCulture, DateTimeStyles.None, out var v) ? v : null;
    static bool Eq(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a.Trim(), b?.Trim(), IC);
    static double R(double v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);
    static string Digits(string s) => new((s ?? "").Where(char.IsDigit).ToArray());
    static string Last4(string s) => s.Length > 4 ? s[^4..] : s;
    static string Stamp(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

    /// <summary>A copy for an answer: null members dropped (the DisallowNull DTOs reject them).</summary>
    public static JsonNode Clean(JsonNode n) => n switch
    {
        JsonObject o => new JsonObject(o.Where(p => p.Value != null).Select(p => KeyValuePair.Create(p.Key, Clean(p.Value)))),
        JsonArray a => new JsonArray(a.Where(x => x != null).Select(Clean).ToArray()),
        null => null,
        _ => n.DeepClone()
    };

    public static JsonNode Out(object o) => o switch
    {
        null => null,
        JsonNode n => Clean(n),
        IEnumerable<JsonNode> list => new JsonArray(list.Select(Clean).ToArray()),
        _ => Clean(JsonSerializer.SerializeToNode(o))
    };

    public JsonObject Dealer => Seed["Dealer"].AsObject();
    IEnumerable<JsonObject> Arr(JsonNode n) => n?.AsArray().Select(x => x.AsObject()) ?? Enumerable.Empty<JsonObject>();
    public IEnumerable<JsonObject> Branches => Arr(Seed["Branches"]);
    public IEnumerable<JsonObject> Recs => Arr(Seed["Customers"]);
    public static JsonObject Cust(JsonObject rec) => rec["Customer"].AsObject();
    public static JsonArray List(JsonObject rec, string name) => (rec[name] ??= new JsonArray()).AsArray();
    static IEnumerable<JsonObject> Methods(JsonObject rec) => List(rec, "Methods").Select(x => x.AsObject());
    static IEnumerable<JsonObject> Items(JsonObject rec, string name) => List(rec, name).Select(x => x.AsObject());

    public void Mail(string to, string subject, string body)
    {
        var text = $"---- e-mail to {to} ----\nSubject: {subject}\n{body}\n---- end of e-mail ----";
        Outbox.Add(text);
        Console.WriteLine(text);
    }

    public bool Record(string action, JsonNode body, string logLine = null)
    {
        Received.Add(new JsonObject { ["Action"] = action, ["Body"] = body?.DeepClone() });
        Console.WriteLine($"[{Stamp(DateTime.Now)}] {action}: {logLine ?? body?.ToJsonString() ?? ""}");
        return true;
    }

    #endregion Helpers

    #region Branches, customers, sessions

    /// <summary>A branch from a data logical, bare ("RDG01") or behind the corp id ("RIDGERDG01").</summary>
    public JsonObject Branch(string dataLogical)
    {
        var dl = dataLogical?.Trim();
        return string.IsNullOrEmpty(dl) ? null : Branches.FirstOrDefault(b => dl.EndsWith(S(b, "DataLogical"), IC));
    }

    static bool SameBranch(JsonObject rec, JsonObject branch) =>
        branch != null && S(Cust(rec), "BranchNo")?.TrimStart('0') == S(branch, "BranchNo")?.TrimStart('0');

    public JsonObject BranchOf(JsonObject rec) => Branches.FirstOrDefault(b => SameBranch(rec, b));

    /// <summary>A customer by CustId inside the branch of a data logical (any branch when it names none).</summary>
    public JsonObject Find(string custId, string dataLogical)
    {
        var b = Branch(dataLogical);
        return Recs.FirstOrDefault(r => Eq(S(Cust(r), "CustId"), custId) && (b == null || SameBranch(r, b)));
    }

    public JsonObject FindOr404(string custId, string dataLogical) =>
        Find(custId, dataLogical) ?? throw new ApiError(404, $"Customer '{custId}' was not found.");

    /// <summary>The customer a signed-in call names by BranchCustId or CustId (empty: the customer signed in). Customers reach only themselves.</summary>
    public JsonObject For(Session s, string key, string dataLogical = null)
    {
        key = key?.Trim();
        var branch = Branch(dataLogical) ?? s.Branch;
        var rec = string.IsNullOrEmpty(key) ? s.Customer
            : Recs.FirstOrDefault(r => Eq(S(Cust(r), "BranchCustId"), key))
              ?? Recs.Where(r => Eq(S(Cust(r), "CustId"), key))
                  .OrderBy(r => r == s.Customer ? 0 : SameBranch(r, branch) ? 1 : 2).FirstOrDefault();
        if (rec == null) throw new ApiError(404, $"Customer '{key}' was not found.");
        if (!s.IsEmployee && rec != s.Customer) throw new ApiError(403, "Authorization has been denied for this request.");
        return rec;
    }

    public JsonObject BySource(Session s, int? sourceNo)
    {
        var rec = Recs.FirstOrDefault(r => I(Cust(r), "ApsSourceNo") == sourceNo)
            ?? throw new ApiError(404, $"No customer has payment source {sourceNo}.");
        return For(s, S(Cust(rec), "BranchCustId"));
    }

    public Session Auth(string header)
    {
        var token = header?.StartsWith("Bearer ", IC) == true ? header[7..].Trim() : null;
        return token != null && _sessions.TryGetValue(token, out var s) && s.Expires > DateTime.UtcNow ? s : null;
    }

    IEnumerable<JsonObject> Employees => Arr(Seed["Employees"]);

    public JsonObject Login(JsonNode m)
    {
        if (m == null) throw new ApiError(400, "Invalid Login");
        string user = S(m, "Username")?.Trim(), pw = S(m, "Password");
        var invalid = new ApiError(400, "Invalid Login");
        if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(pw)) throw invalid;
        Session s;
        bool meets;
        if (B(m, "IsCustomer") ?? true)
        {
            var rec = Find(user, S(m, "DataLogical")) ?? throw invalid;
            bool temp = S(rec, "TempCode") == pw;
            if (!temp && S(rec, "Password") != pw) throw invalid;
            meets = !temp && MeetsRules(pw);
            s = new Session(Guid.NewGuid().ToString("N"), user, false, rec, BranchOf(rec), DateTime.UtcNow.AddDays(14));
        }
        else
        {
            var e = Employees.FirstOrDefault(x => Eq(S(x, "Username"), user) && S(x, "Password") == pw) ?? throw invalid;
            meets = MeetsRules(pw);
            s = new Session(Guid.NewGuid().ToString("N"), S(e, "Username"), true, null, Branch(S(m, "DataLogical")) ?? Branches.First(), DateTime.UtcNow.AddDays(14));
        }
        _sessions[s.Token] = s;
        Console.WriteLine($"[{Stamp(DateTime.Now)}] {(s.IsEmployee ? "employee" : "customer")} {s.User} signed in ({S(s.Branch, "DataLogical")})");
        return new JsonObject
        {
            ["access_token"] = s.Token, ["token_type"] = "bearer", ["expires_in"] = 1209599, ["name"] = s.User,
            [".issued"] = DateTime.UtcNow.ToString("r"), [".expires"] = s.Expires.ToString("r"),
            ["passwordMeetsRequirements"] = meets ? "true" : "false"
        };
    }

    public bool Logout(Session s) => _sessions.Remove(s.Token);

    #endregion Branches, customers, sessions

    #region Passwords, registration, codes

    JsonObject Rules => Dealer["PasswordRules"].AsObject();

    public bool MeetsRules(string pw) =>
        pw.Length >= (I(Rules, "MinimumLength") ?? 0)
        && (B(Rules, "RequireDigit") != true || pw.Any(char.IsDigit))
        && (B(Rules, "RequireUppercase") != true || pw.Any(char.IsUpper))
        && (B(Rules, "RequireLowercase") != true || pw.Any(char.IsLower))
        && (B(Rules, "RequireNonAlphanumeric") != true || pw.Any(c => !char.IsLetterOrDigit(c)));

    public Dictionary<string, string> RulesV1() => Rules.ToDictionary(p => p.Key, p => S(Rules, p.Key));

    public Dictionary<string, string> RulesV2() => Rules.Where(p => p.Key == "MinimumLength" || B(Rules, p.Key) == true).ToDictionary(p => p.Key, p => p.Key switch
    {
        "MinimumLength" => $"At least {S(Rules, p.Key)} characters",
        "RequireDigit" => "At least one digit (0-9)",
        "RequireUppercase" => "At least one upper-case letter (A-Z)",
        "RequireLowercase" => "At least one lower-case letter (a-z)",
        _ => "At least one symbol"
    });

    /// <summary>The e-mail addresses on file: the contacts' and the one given at registration.</summary>
    public List<string> Emails(JsonObject rec) =>
        Items(rec, "Contacts").Select(c => S(c, "Email")).Append(S(rec, "WebEmail"))
            .Where(e => !string.IsNullOrWhiteSpace(e)).Select(e => e.Trim()).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

    void SendCode(JsonObject rec, string email, string why)
    {
        var code = Random.Shared.Next(100000, 1000000).ToString();
        rec["TempCode"] = code;
        Mail(email, $"{S(Dealer["Company"], "Name")}: your verification code",
            $"Dear {S(Cust(rec), "Name")},\n{why}. Your verification code is {code}.\nSign in with it as your password; you will then be asked to choose a new password.");
    }

    public string Register(JsonNode c)
    {
        if (c == null) throw new ApiError(400, "The request body is missing.");
        var rec = Find(S(c, "CustId"), S(c, "CorpIdDataLogical"));
        if (rec == null || Branch(S(c, "CorpIdDataLogical")) == null || I(Cust(rec), "AcctNo") != I(c, "AcctNo") || !Eq(S(rec, "LastName"), S(c, "LastName")))
            return "NotAuthorized";
        var emails = Emails(rec);
        var email = S(c, "Email")?.Trim();
        if (string.IsNullOrEmpty(email))
        {
            if (emails.Count > 1) return "ListOfEmailsPrompt";
            if (emails.Count == 0) return (I(Cust(rec), "CommercialCust") ?? 0) > 0 ? "CommEmailPrompt" : "EmailPrompt";
            email = emails[0];
        }
        else if (emails.Count == 0) rec["WebEmail"] = email;
        else if (!emails.Contains(email, StringComparer.OrdinalIgnoreCase)) return "ListOfEmailsPrompt";
        SendCode(rec, email, "Thank you for registering for the mobile app");
        return "Success";
    }

    public object TempPassword(JsonObject rec, string email)
    {
        var emails = Emails(rec);
        email = string.IsNullOrWhiteSpace(email) ? emails.FirstOrDefault() : email.Trim();
        if (email == null || !emails.Contains(email, StringComparer.OrdinalIgnoreCase))
            return new { Result = false, StringValue = "That e-mail address is not on file for this account." };
        SendCode(rec, email, "A password reset was requested for your account");
        return new { Result = true, StringValue = $"A verification code was sent to {email}." };
    }

    public bool UpdatePassword(Session s, JsonNode u)
    {
        var rec = For(s, S(u, "BranchCustId") ?? S(u, "CustId"));
        string old = S(u, "OldPassword"), pw = S(u, "NewPassword") ?? "";
        if (I(u, "AccountNumber") is int acct && acct != I(Cust(rec), "AcctNo")) return false;
        if (string.IsNullOrEmpty(old) || (old != S(rec, "Password") && old != S(rec, "TempCode"))) return false;
        if (!MeetsRules(pw)) throw new ApiError(400, "The new password does not meet the requirements: " + string.Join(", ", RulesV2().Values) + ".");
        rec["Password"] = pw;
        rec.Remove("TempCode");
        Record("UpdatePassword", null, $"password changed for {S(Cust(rec), "BranchCustId")}");
        return true;
    }

    #endregion Passwords, registration, codes

    #region Customer data

    public JsonObject Company(JsonObject branch)
    {
        var c = (JsonObject)Clean(Dealer["Company"]);
        if (int.TryParse(S(branch, "BranchNo"), out var no)) c["BranchNo"] = no;
        return c;
    }

    public JsonObject Aging(JsonObject rec)
    {
        var a = (JsonObject)Clean(rec["Aging"]);
        foreach (var p in Dealer["AgingLabels"].AsObject()) a[p.Key] ??= p.Value.DeepClone();
        return a;
    }

    public IEnumerable<JsonObject> Customers(IEnumerable<JsonObject> recs) =>
        recs.OrderBy(r => S(Cust(r), "Name")).Select(r => (JsonObject)Clean(Cust(r)));

    /// <summary>Customer search: a text in the fields the switches name (all of them for the simple search).</summary>
    public IEnumerable<JsonObject> Search(Session s, string text, JsonNode o = null)
    {
        if (!s.IsEmployee) throw new ApiError(403, "Only employees can search customers.");
        text = text?.Trim() ?? "";
        bool On(string k) => o == null || B(o, k) == true;
        bool Has(string v) => v != null && v.Contains(text, IC);
        string digits = Digits(text);
        double? amount = double.TryParse(text.TrimStart('$'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : null;
        bool Match(JsonObject r)
        {
            var c = Cust(r);
            if (text.Length == 0) return true;
            return (On("CustomerCustId") && (B(o, "CustomerCustIdStartsWith") == true ? S(c, "CustId").StartsWith(text, IC) : Has(S(c, "CustId")) || Has(S(c, "BranchCustId"))))
                || (On("CustomerAccountNo") && S(c, "AcctNo") == text)
                || (On("CustomerName") && Has(S(c, "Name")))
                || (On("CustomerAddress") && new[] { "Addr1", "Addr2", "City", "State", "Zip" }.Any(k => Has(S(c, k))))
                || (On("CustomerPhone") && digits.Length >= 3 && Items(r, "Contacts").Any(x => S(x, "PhoneNumber")?.Contains(digits) == true))
                || (On("CustomerEmail") && Emails(r).Any(Has))
                || (o != null && On("LocName") && Items(r, "Locations").Any(l => Has(S(l, "LocUsageDesc")) || Has(S(l, "DelAdr1"))))
                || (o != null && On("LocAddress") && Items(r, "Locations").Any(l => new[] { "FullAddress", "AltAdr1", "AltCity", "AltZip" }.Any(k => Has(S(l, k)))))
                || (o != null && On("EquipmentId") && Items(r, "Equipment").Any(e => Has(S(e, "Id"))))
                || (o != null && On("PaymentAmount") && amount != null && Items(r, "History").Any(t => IsPayment(t) && Math.Abs(D(t, "PriceTotal") ?? 0) == amount))
                || (o != null && On("CheckNumber") && Items(r, "History").Any(t => IsPayment(t) && Eq(S(t, "CheckNo"), text)))
                || (o != null && On("ReferenceNumber") && Items(r, "History").Any(t => Eq(S(t, "RefNo"), text)));
        }
        var branchNo = S(o, "BranchNo")?.TrimStart('0');
        return Customers(Recs.Where(r => (o == null || B(o, "IncludeInactive") == true || B(Cust(r), "IsActiveVisibility") != true)
            && (string.IsNullOrEmpty(branchNo) || S(Cust(r), "BranchNo")?.TrimStart('0') == branchNo) && Match(r)));
    }

    /// <summary>The customer's equipment, each with the location it stands at.</summary>
    public IEnumerable<JsonNode> Equipment(JsonObject rec) => Items(rec, "Equipment").Select(e =>
    {
        var o = (JsonObject)Clean(e);
        if (Items(rec, "Locations").FirstOrDefault(l => I(l, "Loc") == I(e, "Loc")) is JsonObject l) o["Location"] = Clean(l);
        return o;
    }).ToList();

    public JsonObject Location(JsonObject rec, int loc) =>
        Items(rec, "Locations").FirstOrDefault(l => I(l, "Loc") == loc) ?? throw new ApiError(404, $"Location {loc} was not found for customer {S(Cust(rec), "CustId")}.");

    public bool Pending(JsonObject rec, int loc) => _pending.Contains($"{S(Cust(rec), "BranchCustId")}:{loc}");

    #endregion Customer data

    #region History

    static bool IsNote(JsonNode t) => B(t, "IsNoteItem") == true;
    static bool IsPayment(JsonNode t) => S(t, "Tran") is "6" or "7";

    static JsonObject Tx(JsonNode t, JsonNode parent = null)
    {
        var o = (JsonObject)Clean(t);
        var details = o["Details"] as JsonArray;
        o.Remove("Details");
        foreach (var k in new[] { "Date", "RefNo", "Tran", "Type", "Loc", "CheckNo" })
            if (parent?[k] != null) o[k] ??= parent[k].DeepClone();
        if (parent == null) o["DetailItemCount"] ??= details?.Count ?? 1;
        o["IsNoteItem"] ??= false;
        o["IsPayment"] ??= IsPayment(o);
        return o;
    }

    static IEnumerable<JsonObject> Sorted(IEnumerable<JsonObject> list) => list.OrderByDescending(t => T(t, "Date"));

    /// <summary>NotesOption: 0 = transactions and notes, 1 = transactions only (the app's default), 2 = notes only. Notes go to employees only.</summary>
    public IEnumerable<JsonObject> Recent(Session s, JsonObject rec, int count, int notesOption)
    {
        var notes = s.IsEmployee && notesOption != 1;
        return Sorted(Items(rec, "History").Where(t => IsNote(t) ? notes : notesOption != 2 || !s.IsEmployee))
            .Take(count > 0 ? count : 100).Select(t => Tx(t));
    }

    public IEnumerable<JsonObject> SearchHistory(Session s, JsonObject rec, string text)
    {
        text = text?.Trim() ?? "";
        return Sorted(Items(rec, "History").Where(t => (!IsNote(t) || s.IsEmployee)
            && new[] { "Desc", "RefNo", "CheckNo", "Type", "SaleType", "Category", "InventoryNo", "NoteText" }.Any(k => S(t, k)?.Contains(text, IC) == true)))
            .Select(t => Tx(t));
    }

    /// <summary>The detail rows of the transactions that match (a transaction without detail rows is its own one row).</summary>
    public IEnumerable<JsonObject> Detail(JsonObject rec, string tran, string date, Func<JsonObject, bool> match)
    {
        var day = DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt) ? dt.Date : (DateTime?)null;
        return Items(rec, "History")
            .Where(t => (string.IsNullOrEmpty(tran) || S(t, "Tran") == tran) && (day == null || T(t, "Date")?.Date == day) && match(t))
            .SelectMany(t => t["Details"] is JsonArray d && d.Count > 0 ? d.Select(x => Tx(x, t)) : new[] { Tx(t, t) });
    }

    #endregion History

    #region Payment methods and payments

    JsonArray Types(string kind) => Seed["ApsTypes"][kind].AsArray();
    string TypeName(string kind, string type) => Types(kind).Where(x => S(x, "Type") == type).Select(x => S(x, "Description")).FirstOrDefault();

    void Normalize(JsonObject m)
    {
        bool card = S(m, "PymtMethod") == "C";
        if (card)
        {
            m["CardTypeString"] = TypeName("CardTypes", S(m, "CardType")) ?? S(m, "CardType");
            m["CardExprMonthYear"] = $"{I(m, "CardExprMonth"):00}/{I(m, "CardExprYear")}";
            m["MaskedCardNo"] = "XXXX-XXXX-XXXX-" + Last4(S(m, "CardNo") ?? "");
        }
        else
        {
            m["CardType"] = "";
            m["BankTypeString"] = TypeName("BankTypes", S(m, "BankType")) ?? S(m, "BankType");
            m["MaskedBankAcct"] = "XXXXXX" + Last4(S(m, "BankAcct") ?? "");
        }
        m["PrimaryString"] = B(m, "Primary") == true ? "Primary" : "";
    }

    public IEnumerable<JsonObject> MethodList(Session s, string appl, int sourceNo) =>
        Methods(BySource(s, sourceNo)).Where(m => string.IsNullOrEmpty(appl) || S(m, "Appl") == appl).OrderBy(m => S(m, "PymtMethod") == "C" ? 0 : 1);

    static bool Luhn(string n) =>
        n.Length is >= 13 and <= 19 && n.Reverse().Select((c, i) => (c - '0') * (i % 2 == 1 ? 2 : 1)).Sum(x => x > 9 ? x - 9 : x) % 10 == 0;

    public static bool RoutingOk(string r) =>
        r.Length == 9 && r.All(char.IsDigit) && (3 * (r[0] + r[3] + r[6] - 3 * '0') + 7 * (r[1] + r[4] + r[7] - 3 * '0') + (r[2] + r[5] + r[8] - 3 * '0')) % 10 == 0;

    static void CheckExpiry(int? month, int? year)
    {
        if (month is not (>= 1 and <= 12) || year == null) throw new ApiError(400, "The card's expiration date is invalid.");
        if (new DateTime(year.Value, month.Value, 1).AddMonths(1) <= DateTime.Today) throw new ApiError(400, "The card has expired.");
    }

    public string BankName(string routing) =>
        Seed["Banks"]?[Digits(routing).PadLeft(9, '0')] is JsonValue v ? v.ToString() : null;

    JsonObject AddMethod(JsonObject rec, JsonObject m, bool primary)
    {
        var methods = List(rec, "Methods");
        m["RecNo"] = Recs.SelectMany(r => Methods(r)).Select(x => I(x, "RecNo") ?? 0).DefaultIfEmpty(9000).Max() + 1;
        m["Appl"] = "C";
        m["SourceNo"] = I(Cust(rec), "ApsSourceNo");
        m["RunCode"] = I(Cust(rec), "RunCode");
        m["AccountNumber"] = I(Cust(rec), "AcctNo");
        m["FromWeb"] = true;
        SetPrimary(rec, m, primary || methods.Count == 0);
        Normalize(m);
        methods.Add(m);
        Record("AddApsMethod", null, $"{S(Cust(rec), "BranchCustId")} stored {S(m, "PymtMethod")} method {S(m, "RecNo")}");
        return m;
    }

    void SetPrimary(JsonObject rec, JsonObject m, bool primary)
    {
        if (primary) foreach (var x in Methods(rec)) { x["Primary"] = false; Normalize(x); }
        m["Primary"] = primary;
    }

    JsonObject Owner(Session s, JsonNode req)
    {
        var rec = For(s, S(req, "CustId"));
        if (I(req, "SourceNo") is int src && src != I(Cust(rec), "ApsSourceNo")) throw new ApiError(400, $"Payment source {src} does not belong to customer {S(req, "CustId")}.");
        return rec;
    }

    public bool AddCard(Session s, JsonNode req)
    {
        var rec = Owner(s, req);
        var c = req["Item"] ?? throw new ApiError(400, "The card is missing.");
        var number = Digits(S(c, "Number"));
        if (!Luhn(number)) throw new ApiError(400, "The card number is invalid.");
        var type = S(c, "Type");
        if (TypeName("CardTypes", type) == null) throw new ApiError(400, $"Card type '{type}' is not accepted.");
        CheckExpiry(I(c, "ExpirationMonth"), I(c, "ExpirationYear"));
        var names = (S(c, "NameOnCard") ?? "").Trim().Split(' ', 2);
        AddMethod(rec, new JsonObject
        {
            ["PymtMethod"] = "C", ["CardType"] = type, ["CardNo"] = long.Parse(Last4(number)),
            ["CardExprMonth"] = I(c, "ExpirationMonth"), ["CardExprYear"] = I(c, "ExpirationYear"),
            ["NameFirst"] = S(c, "FirstName") ?? names[0], ["NameLast"] = S(c, "LastName") ?? names.ElementAtOrDefault(1) ?? "",
            ["Address1"] = S(c, "Address1"), ["Address2"] = S(c, "Address2"), ["City"] = S(c, "City"), ["St"] = S(c, "State"), ["Zip"] = S(c, "Zip")
        }, B(c, "Primary") == true);
        return true;
    }

    public bool AddBank(Session s, JsonNode req)
    {
        var rec = Owner(s, req);
        var b = req["Item"] ?? throw new ApiError(400, "The bank account is missing.");
        var routing = Digits(S(b, "RoutingNumber"));
        if (!RoutingOk(routing)) throw new ApiError(400, "The routing number is invalid.");
        var account = Digits(S(b, "AccountNumber"));
        if (account.Length is < 4 or > 17) throw new ApiError(400, "The account number is invalid.");
        if (TypeName("BankTypes", S(b, "AccountType")) == null) throw new ApiError(400, $"Account type '{S(b, "AccountType")}' is not accepted.");
        AddMethod(rec, new JsonObject
        {
            ["PymtMethod"] = "B", ["BankType"] = S(b, "AccountType"), ["BankNo"] = int.Parse(routing), ["BankAcct"] = account,
            ["BankName"] = string.IsNullOrWhiteSpace(S(b, "BankName")) ? BankName(routing) ?? "" : S(b, "BankName"),
            ["NameFirst"] = S(b, "NameFirst"), ["NameLast"] = S(b, "NameLast"),
            ["CoName"] = B(b, "Business") == true ? $"{S(b, "NameFirst")} {S(b, "NameLast")}".Trim() : null,
            ["Address1"] = S(b, "Address1"), ["Address2"] = S(b, "Address2"), ["City"] = S(b, "City"), ["St"] = S(b, "State"), ["Zip"] = S(b, "Zip")
        }, B(b, "Primary") == true);
        return true;
    }

    public object UpdateMethod(Session s, JsonNode m)
    {
        var rec = BySource(s, I(m, "SourceNo"));
        var stored = Methods(rec).FirstOrDefault(x => I(x, "RecNo") == I(m, "RecNo")) ?? throw new ApiError(404, $"Payment method {S(m, "RecNo")} was not found.");
        bool card = S(stored, "PymtMethod") == "C";
        if (card) CheckExpiry(I(m, "CardExprMonth") ?? I(stored, "CardExprMonth"), I(m, "CardExprYear") ?? I(stored, "CardExprYear"));
        else if (m["BankNo"] != null && !RoutingOk(S(m, "BankNo").PadLeft(9, '0'))) throw new ApiError(400, "The routing number is invalid.");
        var editable = card ? new[] { "CardExprMonth", "CardExprYear" } : new[] { "BankNo", "BankName", "BankType" };
        foreach (var k in editable.Concat(new[] { "NameFirst", "NameLast", "CoName", "Address1", "Address2", "City", "St", "Zip", "EmailAddr", "TelephoneNo" }))
            if (m[k] != null) stored[k] = m[k].DeepClone();
        if (B(m, "Primary") is bool p) SetPrimary(rec, stored, p);
        Normalize(stored);
        Record("UpdateApsMaster", null, $"{S(Cust(rec), "BranchCustId")} updated method {S(stored, "RecNo")}");
        return new { Successful = true, ResponseMsg = "The payment method was updated.", RecNo = I(stored, "RecNo"), APSMaster = stored };
    }

    public bool RemoveMethod(Session s, JsonNode req)
    {
        var rec = BySource(s, I(req, "SourceNo"));
        var m = Methods(rec).FirstOrDefault(x => I(x, "RecNo") == I(req, "RecNo"));
        if (m == null) return false;
        List(rec, "Methods").Remove(m);
        if (B(m, "Primary") == true && Methods(rec).FirstOrDefault() is JsonObject next) { next["Primary"] = true; Normalize(next); }
        Record("RemoveApsItem", null, $"{S(Cust(rec), "BranchCustId")} removed method {S(m, "RecNo")}");
        return true;
    }

    public (double Fee, double Tax, string Description) Fee(JsonNode payment, double amount)
    {
        var f = Dealer["ConvenienceFee"];
        if (B(Dealer["AppStartup"]["CompanyInterfaces"], "IsConvenienceFeeActive") != true) return (0, 0, S(f, "Description"));
        bool card = S(payment, "PaymentMethod") == "C" || !string.IsNullOrEmpty(S(payment, "CardType"));
        var fee = R(card ? Math.Max(D(f, "CardMinimum") ?? 0, amount * (D(f, "CardPercent") ?? 0) / 100) : D(f, "BankFlat") ?? 0);
        return (fee, R(fee * (D(f, "TaxPercent") ?? 0) / 100), S(f, "Description"));
    }

    public object CalculateFee(JsonNode req)
    {
        var p = req?["APSPayment"] ?? throw new ApiError(400, "APSPayment is missing.");
        var amount = D(p, "Amount") ?? 0;
        if (amount <= 0) throw new ApiError(400, "The payment amount must be greater than 0.");
        var (fee, tax, desc) = Fee(p, amount);
        var pay = (JsonObject)Clean(p);
        pay["ConvenienceFee"] = fee;
        pay["ConvenienceFeeTax"] = tax;
        pay["ConvenienceFeeDescription"] = desc;
        return new { APSPayment = pay, Successful = true, ConvenienceFeeAmount = fee, ConvenienceFeeTaxAmount = tax };
    }

    /// <summary>Checks the method, records one payment transaction per amount (account, budget, contract) and lowers the balances.</summary>
    public JsonArray Pay(Session s, JsonNode req)
    {
        var p = req?["APSPayment"] ?? throw new ApiError(400, "APSPayment is missing.");
        var rec = For(s, S(p, "Id"), S(p, "DataLogical"));
        double acct = D(req, "AccountAmount") ?? 0, budget = D(req, "BudgetAmount") ?? 0, contract = D(req, "ContractAmount") ?? 0;
        if (acct < 0 || budget < 0 || contract < 0) throw new ApiError(400, "Payment amounts cannot be negative.");
        if (acct + budget + contract <= 0) acct = D(p, "Amount") ?? 0;
        if (acct + budget + contract <= 0) throw new ApiError(400, "The payment amount must be greater than 0.");
        bool card;
        string last4;
        if ((I(p, "RecNo") ?? 0) > 0)
        {
            var m = Methods(rec).FirstOrDefault(x => I(x, "RecNo") == I(p, "RecNo")) ?? throw new ApiError(400, "The stored payment method was not found.");
            card = S(m, "PymtMethod") == "C";
            last4 = Last4(card ? S(m, "CardNo") : S(m, "BankAcct"));
            if (card) CheckExpiry(I(m, "CardExprMonth"), I(m, "CardExprYear"));
        }
        else if (card = S(p, "PaymentMethod") == "C")
        {
            var number = Digits(S(p, "CardNo"));
            if (!Luhn(number)) throw new ApiError(400, "The card number is invalid.");
            CheckExpiry(I(p, "CardExprMonth"), I(p, "CardExprYear"));
            last4 = Last4(number);
        }
        else
        {
            if (!RoutingOk(Digits(S(p, "BankRoutingNumber")).PadLeft(9, '0'))) throw new ApiError(400, "The routing number is invalid.");
            var account = Digits(S(p, "BankAccountNumber"));
            if (account.Length < 4) throw new ApiError(400, "The account number is invalid.");
            last4 = Last4(account);
        }
        if (card && Digits(S(p, "SecurityCode")).Length is < 3 or > 4) throw new ApiError(400, "The security code (CVV) is invalid.");
        var (fee, tax, _) = Fee(p, acct + budget + contract);
        var now = DateTime.Now;
        var c = Cust(rec);
        var answers = new JsonArray();
        foreach (var (kind, amount) in new[] { ("Account", acct), ("Budget", budget), ("Contract", contract) }.Where(x => x.Item2 > 0))
        {
            var refNo = "WP" + ++_refSeq;
            List(rec, "History").Insert(0, new JsonObject
            {
                ["Date"] = Stamp(now), ["RefNo"] = refNo, ["Type"] = "Posted", ["Tran"] = card ? "7" : "6", ["CheckNo"] = (card ? "CC" : "ACH") + last4,
                ["Desc"] = $"WEB PAYMENT - {kind.ToUpperInvariant()}", ["SaleAmt"] = -R(amount), ["PriceTotal"] = -R(amount), ["Category"] = kind
            });
            if (kind == "Budget") c["BudBal"] = R((D(c, "BudBal") ?? 0) - amount);
            else if (kind == "Contract") c["ContractBal"] = R((D(c, "ContractBal") ?? 0) - amount);
            else Apply(rec, amount);
            answers.Add(new JsonObject { ["ReferenceNumber"] = refNo, ["Successful"] = true, ["ResponseMsg"] = "Approved", ["Amount"] = R(amount), ["PaymentType"] = kind });
        }
        if (fee + tax > 0) answers[0]["ConvenienceFee"] = R(fee + tax);
        c["LastPymtDate"] = Stamp(now.Date);
        Record("OneTimePaymentV2", null, $"{S(c, "BranchCustId")} paid {acct + budget + contract:0.00} by {(card ? "card" : "bank")} ...{last4}, fee {fee + tax:0.00}");
        return answers;
    }

    /// <summary>An account payment lowers the oldest aging buckets first.</summary>
    void Apply(JsonObject rec, double amount)
    {
        var a = rec["Aging"].AsObject();
        var left = amount;
        foreach (var k in Buckets)
        {
            var take = Math.Min(left, Math.Max(0, D(a, k) ?? 0));
            a[k] = R((D(a, k) ?? 0) - take);
            left -= take;
        }
        if (left > 0) a["CurrBucket"] = R((D(a, "CurrBucket") ?? 0) - left);
        a["BalDueWithDisc"] = R((D(a, "BalDueWithDisc") ?? 0) - amount);
        a["DisplayBalance"] = R((D(a, "DisplayBalance") ?? 0) - amount);
        a["IsAccountPastDue"] = Buckets.Take(4).Any(k => (D(a, k) ?? 0) > 0);
        Cust(rec)["NonBudBal"] = R((D(Cust(rec), "NonBudBal") ?? 0) - amount);
    }

    public object Receipt(Session s, JsonNode item)
    {
        var req = item?["PaymentRequest"] ?? throw new ApiError(400, "PaymentRequest is missing.");
        var rec = For(s, S(req["APSPayment"], "Id"), S(req["APSPayment"], "DataLogical"));
        var to = S(req, "CustomerEmail") ?? Emails(rec).FirstOrDefault();
        if (string.IsNullOrWhiteSpace(to)) return new { Result = false, StringValue = "There is no e-mail address for the receipt." };
        var lines = (item["PaymentResponseList"] as JsonArray ?? new JsonArray())
            .Select(r => $"  {S(r, "PaymentType") ?? "Payment"} {D(r, "Amount"):0.00}  reference {S(r, "ReferenceNumber")}");
        var p = req["APSPayment"];
        Mail(to, $"{S(Dealer["Company"], "Name")}: payment receipt",
            $"Thank you, {S(Cust(rec), "Name")} (account {S(Cust(rec), "AcctNo")}).\n{string.Join("\n", lines)}\n"
            + $"  {S(p, "ConvenienceFeeDescription") ?? "Convenience Fee"} {(D(p, "ConvenienceFee") ?? 0) + (D(p, "ConvenienceFeeTax") ?? 0):0.00}\n  Total {D(p, "Amount") + (D(p, "ConvenienceFee") ?? 0) + (D(p, "ConvenienceFeeTax") ?? 0):0.00}");
        return new { Result = true, StringValue = $"The receipt was sent to {to}." };
    }

    #endregion Payment methods and payments

    #region Requests and contacts

    /// <summary>Service and delivery requests, autopay mails: checks the customer and location, records the request and prints the mail to the dealer.</summary>
    public bool Request(Session s, string action, JsonNode r, string subject)
    {
        var rec = For(s, S(r?["Customer"], "BranchCustId") ?? S(r, "CustId"));
        var c = Cust(rec);
        var loc = I(r, "Loc") ?? I(r?["Location"], "Loc");
        if (loc > 0) Location(rec, loc.Value);
        if (action == "WriteManualDelivery")
        {
            if (loc is not > 0) throw new ApiError(400, "A delivery request needs a location.");
            _pending.Add($"{S(c, "BranchCustId")}:{loc}");
        }
        Record(action, r, $"{S(c, "BranchCustId")} loc {loc}");
        Mail(S(Dealer["Company"], "WebEmail"), $"{subject}: {S(c, "Name")} ({S(c, "CustId")}, account {S(c, "AcctNo")})",
            $"Contact: {S(r, "Contact")}  Phone: {S(r, "Phone")}  E-mail: {S(r, "ContactEmail")}\nLocation: {loc}  Tank level: {S(r, "TankLevel")}  Date: {S(r, "ActionDate") ?? S(r, "Date")}\n{S(r, "Message")}");
        if (action.StartsWith("SendAutopay") && !string.IsNullOrWhiteSpace(S(r, "ContactEmail")))
            Mail(S(r, "ContactEmail"), $"{subject} received", $"Dear {S(c, "Name")},\nwe received your {subject.ToLowerInvariant()} and will review your account.");
        return true;
    }

    public bool WriteContact(Session s, JsonNode contact)
    {
        var rec = For(s, S(contact, "Key"));
        var list = List(rec, "Contacts");
        var old = list.FirstOrDefault(x => I(x, "Seq") == I(contact, "Seq") && I(contact, "Seq") != null);
        if (old != null) list.Remove(old);
        if (B(contact, "MarkedForDelete") == true)
            return Record("DeleteContactWeb", contact, $"{S(Cust(rec), "BranchCustId")} contact {S(contact, "Seq")} deleted") && old != null;
        var c = (JsonObject)Clean(contact);
        c.Remove("MarkedForDelete");
        c["Key"] = S(Cust(rec), "BranchCustId");
        c["Seq"] ??= list.Select(x => I(x, "Seq") ?? 0).DefaultIfEmpty(0).Max() + 1;
        list.Add(c);
        return Record("WriteContactWeb", contact, $"{S(Cust(rec), "BranchCustId")} contact {S(c, "Seq")} saved");
    }

    public bool DeleteContact(Session s, JsonNode contact)
    {
        var rec = For(s, S(contact, "Key"));
        var old = List(rec, "Contacts").FirstOrDefault(x => I(x, "Seq") == I(contact, "Seq"));
        if (old != null) List(rec, "Contacts").Remove(old);
        return Record("DeleteContactWeb", contact, $"{S(Cust(rec), "BranchCustId")} contact {S(contact, "Seq")} deleted") && old != null;
    }

    #endregion Requests and contacts
}

/*
 * Checks the API clients against a Recorder handler that keeps the last request and answers with a
 * fixed status and body, so no server runs. It then checks two helpers the entry fields use:
 * reading currency text and masking phone digits.
 */
using System.Net;
using DALVIRA.Mobile.Shared.Helpers;
using NorriMex.AppWebApi;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>The client's request and error rules, and the helpers the entry fields rest on.</summary>
public class LibraryTests
{
    /// <summary>
    /// Each SendAsync overwrites Request, so a test sees only the request of the last call made
    /// through this handler.
    /// </summary>
    sealed class Recorder(HttpStatusCode status, string body) : HttpMessageHandler
    {
        public HttpRequestMessage Request;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Request = request;
            return Task.FromResult(new HttpResponseMessage(status) { Content = new StringContent(body) });
        }
    }

    /// <summary>
    /// Nothing listens at this address; the handler answers every call, and the base address only
    /// gives the clients' relative URLs a root.
    /// </summary>
    static HttpClient Client(HttpMessageHandler handler) => new(handler) { BaseAddress = new Uri("http://127.0.0.1:1/") };

    [Fact]
    public async Task Client_SendsEnumsAsNumbersDatesSortableAndLeavesNullsOut()
    {
        var recorder = new Recorder(HttpStatusCode.OK, "[]");

        await new HistoryClient(Client(recorder)).GetRecentHistoryWebAsync("01SMI001", 100, NotesOption._1);
        // The enum goes as its number, 1, not as its name.
        Assert.Equal("/api/History/GetRecentHistoryWeb?branchCustId=01SMI001&numberOfRecords=100&selectedNoteOption=1", recorder.Request.RequestUri.PathAndQuery);

        await new HistoryClient(Client(recorder)).GetCustomerHistoryDetailAsync("01SMI001", "R 1", new DateTime(2026, 12, 2), "1");
        // The date goes in sortable form with its colons percent-encoded as %3A, and the space in
        // "R 1" goes as %20.
        Assert.Equal("?branchCustId=01SMI001&refNum=R%201&date=2026-12-02T00%3A00%3A00&tran=1", recorder.Request.RequestUri.Query);

        var company = new Recorder(HttpStatusCode.OK, "{}");
        await new CompanyClient(Client(company)).GetWebCompanyAsync(null);
        // A null argument leaves its query parameter out altogether.
        Assert.Equal("/api/Company/GetWebCompany", company.Request.RequestUri.PathAndQuery);
    }

    [Fact]
    public async Task Client_ThrowsTheServersErrorBodyAndRefusesANullAnswer()
    {
        var body = "{\"Message\":\"An error has occurred.\",\"ExceptionMessage\":\"Invalid Login\"}";

        var error = await Assert.ThrowsAsync<ApiException>(() => new AccountClient(Client(new Recorder(HttpStatusCode.BadRequest, body))).MobileLoginAsync(new LoginModel()));
        Assert.Equal(400, error.StatusCode);
        Assert.Equal(body, error.Response);

        // A 200 answer whose body is JSON null still throws ApiException.
        await Assert.ThrowsAsync<ApiException>(() => new CustomerClient(Client(new Recorder(HttpStatusCode.OK, "null"))).GetWebCustomerV2Async("x"));
    }

    [Theory]
    [InlineData("$1,234.50", 1234.5)]
    [InlineData("12.5", 12.5)]
    [InlineData("", 0)]
    [InlineData(null, 0)]
    public void ConvertToDouble_ReadsTheCurrencyEntrysText(string text, double expected)
    {
        // The currency sign and group commas are dropped, so "$1,234.50" reads as 1234.5, and
        // empty or null text reads as 0.
        Assert.Equal(expected, Common.ConvertToDouble(text));
    }

    [Theory]
    [InlineData("5550104411", "(555) 010-4411")]
    [InlineData("555010", "(555) 010")]
    [InlineData("555010441199", "(555) 010-4411")]
    [InlineData("", "")]
    public void MaskHelper_InsertsTheMasksLiteralsAndCutsAtItsLength(string digits, string expected)
    {
        // The mask's X slots take the digits in order and its other characters are inserted
        // between them. Digits past the mask are cut, and short input stops after its last digit,
        // so 555010 gives "(555) 010" with no dash.
        Assert.Equal(expected, new MaskHelper("(XXX) XXX-XXXX").GetMaskedText(digits));
    }
}

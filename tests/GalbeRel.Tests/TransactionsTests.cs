/*
 * Drives the transaction history page as a customer or as an employee. It checks the screen text,
 * the toast and share lines the phone host prints, and the contents of exported PDF and Excel
 * files. OpenAsync logs in through the account store, selects a customer first for an employee,
 * routes to transactions and waits for a delivery row. It also routes Phone.Output into _output,
 * which belongs to each test instance. ExportAsync taps an export option and takes the written
 * file's path from the printed line. PdfSharp then reads the PDF content strings, and ClosedXML
 * reads the workbook.
 */
using ClosedXML.Excel;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using GalbeRel.Views.Transactions;
using NorriMex.AppWebApi;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using PhoneHost;
using Xunit;

namespace GalbeRel.Tests;

/// <summary>Transaction history: list, search, views, detail pages, notes, export and share, through TransactionsPage.</summary>
public class TransactionsTests
{
    /// <summary>
    /// Text of the more-options button, tapped to open the menu with Toggle View and the export
    /// options.
    /// </summary>
    const string More = "\uE5D3";
    readonly List<string> _output = new();

    async Task<TestApp> OpenAsync(bool employee = false)
    {
        var app = await TestApp.StartAsync();
        // Printed lines are added under a lock so that lines from other threads don't corrupt the
        // list.
        Phone.Output = line => { lock (_output) _output.Add(line); };
        await app.Phone.Ui(() => ViewModelLocator.Resolve<IMyAccountStore>().LoginAsync(employee
            ? new LoginModel { Username = "ADMIN", Password = "Office2024!", DataLogical = "RDG01", IsCustomer = false }
            : new LoginModel { Username = "SMI001", Password = "Valley2024!", DataLogical = "RDG01", IsCustomer = true }));
        if (employee)
            await app.Phone.Ui(() => ViewModelLocator.Resolve<ICustomerStore>().SelectCustomer("01SMI001"));
        await app.Phone.Ui(() => Shell.Current.GoToAsync("//main/transactions"));
        await app.SeeAsync("PROPANE DELIVERY");
        return app;
    }

    async Task SearchAsync(TestApp app, string text)
    {
        await app.Phone.Type("Search Transactions", text);
        // Raises the search bar's search event through the explicit ISearchBar member, then
        // settles as the customer search tests do.
        app.Phone.Ui(() => { ((ISearchBar)app.Phone.CurrentPage.FindByName<SearchBar>("searchBar")).SearchButtonPressed(); return true; });
        await app.Phone.Settle(TimeSpan.FromMilliseconds(300));
    }

    async Task<string> ExportAsync(TestApp app, string option, string file)
    {
        await app.Phone.Tap(option);
        Assert.True(await app.Phone.WaitUntil(() => _output.Any(l => l.Contains(file)), TestApp.Wait), app.Screen);
        // Takes the text between "file: " and " (" of the latest matching line. For example,
        // "file: A.xlsx (shared)" gives "A.xlsx".
        return _output.Last(l => l.Contains(file)).Split("file: ")[1].Split(" (")[0];
    }

    [Fact]
    public async Task HistoryList_ShowsCardsAndSearchFiltersThenClearingRestores()
    {
        await using var app = await OpenAsync();

        // The patterns check the card layout as well as the values. One delivery card shows a
        // quantity after its description, the other goes straight to its date. The note N2201 must
        // stay hidden from a customer.
        Assert.Matches(@"D104512\s+Description  PROPANE DELIVERY\s+3\s", app.Screen);
        Assert.Matches(@"D103988\s+Description  PROPANE DELIVERY\s+- Date", app.Screen);
        Assert.DoesNotContain("N2201", app.Screen);

        await SearchAsync(app, "check");
        await app.SeeAsync("CHECK PAYMENT - CONTRACT");
        Assert.DoesNotContain("PROPANE", app.Screen);
        // The toast reports how many rows matched the search.
        Assert.Contains("[toast] 2 Matches", _output);

        // Emptying the search text brings the full list back without pressing search.
        await app.Phone.Type("Search Transactions", "");
        await app.SeeAsync("PROPANE DELIVERY");
    }

    [Fact]
    public async Task MoreMenu_TogglesBetweenCardsAndGrid()
    {
        await using var app = await OpenAsync();

        await app.Phone.Tap(More);
        await app.Phone.Tap("Toggle View");
        await app.SeeAsync("Date  Reference No  Description  Check Number  Amount  Quantity  Location");

        await app.Phone.Tap(More);
        await app.Phone.Tap("Toggle View");
        // The dated card line shows that the second toggle returned to cards.
        await app.SeeAsync("- Date  12/02/2026");
    }

    [Fact]
    public async Task DeliveryCard_OpensItsDetailLines()
    {
        await using var app = await OpenAsync();

        await app.Phone.Tap("D104512");

        await app.SeeAsync("Quantity  150.20");
        Assert.Contains("History Detail • PROPANE DELIVERY", app.Screen);
        Assert.Contains("Price  2.70000", app.Screen);
    }

    [Fact]
    public async Task PaymentRow_OpensThePaymentsOfItsCheck()
    {
        await using var app = await OpenAsync();
        await app.Phone.Tap(More);
        await app.Phone.Tap("Toggle View");

        // In grid view, tapping a payment reference opens every payment made with the same check,
        // here two rows with check 1045.
        await app.Phone.Tap("P87310");

        await app.SeeAsync("Posted  1045  -250.00");
        Assert.Contains("Date  Reference No  Status  Check Number  Amount", app.Screen);
        Assert.Contains("Posted  1045  -100.00", app.Screen);
    }

    [Fact]
    public async Task EmployeeNotes_FilterAndOpenTheNoteDetail()
    {
        await using var app = await OpenAsync(employee: true);

        // The Notes choice in the Transactions picker filters the list down to notes, which only
        // the employee test uses.
        await app.Phone.Pick("Transactions", "Notes");
        await app.SeeAsync("N2201");
        Assert.DoesNotContain("PROPANE", app.Screen);

        await app.Phone.Tap("N2201");
        await app.SeeAsync("Note Detail");
        Assert.Contains("regulator hum", app.Screen);
    }

    [Fact]
    public async Task Export_WritesPdfAndExcelWithTheRowsAndSharesThem()
    {
        await using var app = await OpenAsync();

        await app.Phone.Tap(More);
        var pdf = await ExportAsync(app, "PDF", "transactions.pdf");
        // Walks a PDF content stream recursively and collects every string operand. Joined with
        // "|", the cells of a table row show up in order.
        IEnumerable<string> Texts(CObject o) => o switch { CString s => [s.Value], CSequence q => q.SelectMany(Texts), COperator op => op.Operands.SelectMany(Texts), _ => [] };
        var text = string.Join("|", PdfReader.Open(pdf, PdfDocumentOpenMode.Import).Pages.Cast<PdfSharp.Pdf.PdfPage>().SelectMany(p => Texts(ContentReader.ReadContent(p))));
        Assert.Contains("D104512|PROPANE DELIVERY|Open|1|Propane|150.20|2.89900|435.43", text);

        await app.Phone.Tap(More);
        var xlsx = await ExportAsync(app, "Excel", "transactions.xlsx");
        using var book = new XLWorkbook(xlsx);
        // Finds the payment by its reference in column 2, then reads its amount from column 9 of
        // the same row.
        var row = book.Worksheet("Transactions").Column(2).CellsUsed().Single(c => c.GetString() == "P87310").WorksheetRow();
        Assert.Equal(-250.0, row.Cell(9).GetDouble());
    }

    [Fact]
    public async Task PaymentDetail_SharesItsPaymentsAsExcel()
    {
        await using var app = await OpenAsync();
        await app.Phone.Tap(More);
        await app.Phone.Tap("Toggle View");
        await app.Phone.Tap("P87310");
        await app.SeeAsync("-100.00");

        // Runs ShareCommand directly on the payment view model. The test expects it to open the
        // same More Options sheet with an Excel choice.
        app.Phone.Ui(() => { ((PaymentTransactionsVM)app.Phone.CurrentPage.BindingContext).ShareCommand.Execute(null); return true; });
        await app.SeeAsync("More Options");
        var xlsx = await ExportAsync(app, "Excel", "payments.xlsx");

        using var book = new XLWorkbook(xlsx);
        // Skip(1) drops the header cell, so only the two payments' check numbers remain.
        Assert.Equal(new[] { "1045", "1045" }, book.Worksheet("Payments").Column(4).CellsUsed().Skip(1).Select(c => c.GetString()));
    }

    [Fact]
    public async Task Rules_CustomerHasNoNotesPickerNoMatchKeepsListAndServerErrorsAlert()
    {
        await using var app = await OpenAsync();
        // No "Transactions:" picker label appears for a customer.
        Assert.DoesNotContain("<Transactions:", app.Screen);

        await SearchAsync(app, "zzz");
        Assert.Contains("[toast] No Results Found", _output);
        Assert.Contains("PROPANE DELIVERY", app.Screen);

        // With the server stopped, the failed search keeps the current list. Opening a detail
        // instead raises an error alert.
        await app.Server.StopAsync();
        await SearchAsync(app, "check");
        Assert.Contains("PROPANE DELIVERY", app.Screen);
        await app.Phone.Tap("S30077");
        await app.AnswerAsync("Error While Fetching Records", "Done");
    }
}

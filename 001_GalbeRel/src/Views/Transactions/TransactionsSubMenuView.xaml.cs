/*
 * Shows a transactions submenu as popup content and reports which option the user picked. Tap
 * handlers wired to template parts, and the close button, all go through HandleClose, which
 * records the option and cancels a shared CancellationTokenSource. ResponseAsync waits on that
 * source's token and, once it is cancelled, returns the recorded option, so the caller awaits
 * ResponseAsync while the user interacts.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using GalbeRel.Controls;
using GalbeRel.Shared.Data;

namespace GalbeRel.Views.Transactions;

public partial class TransactionsSubMenuView : ContentView, IPopupContent
{

    private bool _isShareAvailabe;

    public bool IsShareAvailable
    {
        get => _isShareAvailabe;
        set
        {
            // Raising the change lets XAML bindings on IsShareAvailable refresh when it changes
            // after construction.
            _isShareAvailabe = value;
            OnPropertyChanged();
        }
    }
    public bool ShowX => true;

    /// <summary>
    /// HandleClose overwrites this before it cancels, which is what ends the wait in ResponseAsync.
    /// </summary>
    private SharedConstants.TransactionsSubmenuOption _selectedOption = SharedConstants.TransactionsSubmenuOption.ToggleView;

    CancellationTokenSource _source = new CancellationTokenSource();

    public TransactionsSubMenuView(bool isShareAvailable)
    {
        InitializeComponent();
        IsShareAvailable = isShareAvailable;
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // Each template part is optional, and a missing part simply gets no tap handler.
        var gridViewStackLayout = GetTemplateChild("PART_ShowGridTransactionsView") as StackLayout;
        if (gridViewStackLayout is not null)
        {
            var tapGestureRecognizer = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            tapGestureRecognizer.Tapped += (s, e) => HandleClose(SharedConstants.TransactionsSubmenuOption.ToggleView);
            gridViewStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
        }
        var excelStackLayout = GetTemplateChild("PART_ExcelStackLayout") as StackLayout;
        if (excelStackLayout is not null)
        {
            var tapGestureRecognizer = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            tapGestureRecognizer.Tapped += (s, e) => HandleClose(SharedConstants.TransactionsSubmenuOption.Excel);
            excelStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
        }
        var pdfStackLayout = GetTemplateChild("PART_PdfStackLayout") as StackLayout;
        if (pdfStackLayout is not null)
        {
            var tapGestureRecognizer = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            tapGestureRecognizer.Tapped += (s, e) => HandleClose(SharedConstants.TransactionsSubmenuOption.PDF);
            pdfStackLayout.GestureRecognizers.Add(tapGestureRecognizer);
        }
    }

    private void HandleClose(SharedConstants.TransactionsSubmenuOption option)
    {
        // Only the first choice counts: later taps or a close return here, because
        // IsCancellationRequested stays readable after Dispose.
        if (_source.IsCancellationRequested)
            return;
        // The option is stored before Cancel so the awaiting ResponseAsync reads the new value
        // when it resumes.
        _selectedOption = option;
        _source.Cancel();
        _source.Dispose();
    }

    public async Task<SharedConstants.TransactionsSubmenuOption> ResponseAsync()
    {
        try
        {
            // Skipping the wait when already closed also avoids reading Token from the disposed
            // source; cancellation is the normal way the wait ends, so its exception is swallowed.
            if (!_source.IsCancellationRequested)
                await Task.Delay(Timeout.Infinite, _source.Token);
        }
        catch (TaskCanceledException)
        {
        }
        return _selectedOption;
    }

    public void CloseButtonPressed()
    {
        // None tells the caller the popup was dismissed without a choice.
        HandleClose(SharedConstants.TransactionsSubmenuOption.None);
    }
}

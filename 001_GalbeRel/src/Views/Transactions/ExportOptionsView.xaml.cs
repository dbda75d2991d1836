/*
 * Shows export choices in a popup and reports which one the user picked. Taps on the Excel and PDF
 * template parts, or the close button, all go through handleClose. handleClose records the choice
 * and cancels the shared token source. ResponseAsync is waiting on that token, so the cancellation
 * ends the wait and it returns the recorded choice.
 */
using GalbeRel.Controls;
using System.Threading.Tasks;
using System.Threading;

using Microsoft.Maui.Controls.Xaml;

namespace GalbeRel.Views.Transactions {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExportOptionsView : ContentView, IPopupContent {
        public bool ShowX => true;
        private const string EXCEL = "Excel";
        private const string PDF = "PDF";
        /// <summary>
        /// Holds the chosen option and stays empty until handleClose sets it, so the close button
        /// and an untouched view both yield an empty string.
        /// </summary>
        string _result = string.Empty;
        /// <summary>
        /// The source is cancelled at most once, and that cancellation is the only signal that ends
        /// ResponseAsync.
        /// </summary>
        CancellationTokenSource _source = new CancellationTokenSource();
        public ExportOptionsView() {
            InitializeComponent();
        }
        protected override void OnApplyTemplate() {
            base.OnApplyTemplate();
            // Parts are looked up by name, so a template without a part leaves that option with no
            // tap handler.
            var stackLayout = GetTemplateChild("PART_ExcelStackLayout") as StackLayout;
            if (stackLayout != null) {
                var tapGestureRecognizer = new TapGestureRecognizer() { NumberOfTapsRequired = 1 };
                tapGestureRecognizer.Tapped += (s, e) => {
                    handleClose(EXCEL);
                };
                stackLayout.GestureRecognizers.Add(tapGestureRecognizer);
            }
            var stackLayout2 = GetTemplateChild("PART_PdfStackLayout") as StackLayout;
            if (stackLayout2 != null) {
                var tapGestureRecognizer = new TapGestureRecognizer() { NumberOfTapsRequired = 1 };
                tapGestureRecognizer.Tapped += (s, e) => {
                    handleClose(PDF);
                };
                stackLayout2.GestureRecognizers.Add(tapGestureRecognizer);
            }
        }
        void handleClose(string value) {
            // Only the first choice counts, and later taps or a close press return here without
            // overwriting _result.
            if (_source.IsCancellationRequested) {
                return;
            }
            _result = value;
            _source.Cancel();
            _source.Dispose();
        }
        public async Task<string> ResponseAsync() {
            try {
                // An infinite delay waits forever, so only cancelling _source in handleClose ends the wait, and
                // the empty catch turns that cancellation into a normal return.
                await Task.Delay(Timeout.Infinite, _source.Token);
            } catch (TaskCanceledException) {

            }
            // Tapping the PDF part sets _result to "PDF" before cancelling, so this returns "PDF".
            return _result;
        }

        public void CloseButtonPressed() {
            handleClose(string.Empty);
        }
    }
}

/*
 * Fills the delivery disclaimer label when the view is created, resolving its stores from
 * ViewModelLocator. Text from the web settings store is used when it is present and not blank.
 * Otherwise, or if reading it throws, a default message with the company phone is used. Exceptions
 * are logged through ErrorLogger instead of being rethrown.
 */
using Microsoft.Maui.Controls.Xaml;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;

namespace GalbeRel.Views.Service;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DisclaimerView
{
    public IWebSettingsStore _webSettingsStore;
    public DisclaimerView()
    {
        InitializeComponent();

        var companyStore = ViewModelLocator.Resolve<ICompanyStore>();
        _webSettingsStore = ViewModelLocator.Resolve<IWebSettingsStore>();
        var corpIdStore = ViewModelLocator.Resolve<ICorpIdStore>();

        try
        {
            var environment = corpIdStore.CorpId + App.DataLogical;
            // This runs after InitializeComponent because it writes to
            // PART_DeliveryDisclaimerText, which the XAML creates.
            SetDisclaimerText(companyStore);
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError(ex.ToString());
        }
    }

    private void SetDefaultDisclaimer(ICompanyStore companyStore)
    {
        // The label is filled only while it is still blank, so text that is already set is kept.
        if (string.IsNullOrWhiteSpace(PART_DeliveryDisclaimerText.Text))
            PART_DeliveryDisclaimerText.Text =
                "If you request delivery or service, it may take several days to process. If you are out or smell gas please contact our main office at " +
                companyStore.Item.Phone + ".";
    }

    private void SetDisclaimerText(ICompanyStore companyStore)
    {
        try
        {
            // The null-conditional treats a missing settings Item the same as blank text, so it
            // also leads to the default.
            if (string.IsNullOrWhiteSpace(_webSettingsStore.Item?.DeliveryDisclaimerText))
                SetDefaultDisclaimer(companyStore);
            else
                PART_DeliveryDisclaimerText.Text = _webSettingsStore.Item.DeliveryDisclaimerText;
        }
        catch (Exception ex)
        {
            ErrorLogger.LogError(ex.ToString());
            // After logging, the default is still tried, so a failure here normally leaves some
            // disclaimer showing.
            SetDefaultDisclaimer(companyStore);
        }
    }
}

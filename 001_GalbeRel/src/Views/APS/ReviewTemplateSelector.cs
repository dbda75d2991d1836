/*
 * Chooses one of four assigned templates for each list item by its runtime type, and for APSMaster
 * items by the PymtMethod code.
 */
using Microsoft.Maui.Controls;
using GalbeRel.Views.APS.Shared;
using NorriMex.AppWebApi;
namespace GalbeRel.Views.APS
{
    public class ReviewTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BankTemplate { get; set; }
        public DataTemplate CardTemplate { get; set; }
        public DataTemplate NewBankTemplate { get; set; }
        public DataTemplate NewCardTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is APSMaster)
            {
                // Only the exact code "B" selects the bank template; any other value, including
                // null, gets the card template.
                if (((APSMaster)item).PymtMethod == "B")
                {
                    return BankTemplate;
                }
                else
                {
                    return CardTemplate;
                }
            }
            else if (item is AddNewBankVM)
            {
                return NewBankTemplate;
            }
            else
            {
                // Any item that is neither type, null included, gets the new-card template.
                return NewCardTemplate;
            }

        }
    }
}

/*
 * Holds the selected transactions submenu option and two flags: the export result and whether
 * toggle view is selected.
 */
using GalbeRel.Shared.Data;
using NorriMex.AppWebApi;

namespace GalbeRel.Views.Transactions.TransactionsSubMenu;

public class TransactionsSubMenuResponse
{
    public SharedConstants.TransactionsSubmenuOption SelectedMenuOption { get; set; }
    public bool ExportResult { get; set; }
    public bool IsToggleViewSelected { get; set; }
}

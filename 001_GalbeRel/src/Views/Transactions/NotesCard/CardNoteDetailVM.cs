/*
 * Holds one transaction note for a detail view; the constructor sets it, and later assignments go
 * through SetProperty on the base view model.
 */
using GalbeRel.ViewModels;
using NorriMex.AppWebApi;
namespace GalbeRel.Views.Transactions.NotesCard;

public class CardNoteDetailVM : BaseViewModel
{
    private WebTransaction? _noteItem;

    public CardNoteDetailVM(WebTransaction noteItem)
    {
        NoteItem = noteItem;
    }

    public WebTransaction? NoteItem
    {
        get => _noteItem;
        set => SetProperty(ref _noteItem, value);
    }
}

/*
 * Store for available payment types, with ReplaySubjects for the types and an availability flag,
 * calls returning card and bank selection items, and an observable collection of payment options.
 */
using NorriMex.AppWebApi;
using System.Collections.ObjectModel;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IApsStartupStore : IStore<AvailableTypes>
    {
        ReplaySubject<AvailableTypes> ItemSubject { get; }
        ReplaySubject<bool> ApsAvailableSubject { get; }
        Task<IEnumerable<APSSelectionItem>> GetAvailableCardTypesAsync();
        Task<IEnumerable<APSSelectionItem>> GetAvailableBankTypesAsync();
        bool ApsAvailable { get; set; }
        ObservableCollection<string> AvailablePaymentOptions { get; set; }
    }
}

/*
 * List counterpart of IStore: items, busy flag, refresh, populate and property-change
 * notification.
 */
using System.ComponentModel;

namespace GalbeRel.Stores;

public interface IStoreItems<T> : INotifyPropertyChanged
{
    IEnumerable<T> Items { get; set; }
    bool IsBusy { get; set; }

    Task RefreshAsync();
    Task PopulateAsync();
}

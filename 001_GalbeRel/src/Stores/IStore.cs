/*
 * Base single-item store: item, busy flag, refresh, populate and property-change notification.
 */
using System.ComponentModel;

namespace GalbeRel.Stores;

public interface IStore<T> : INotifyPropertyChanged
{
    T Item { get; set; }
    bool IsBusy { get; set; }

    Task RefreshAsync();
    Task PopulateAsync();
}

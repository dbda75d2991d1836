/*
 * Single-item store for web settings, observable through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IWebSettingsStore : IStore<WebSettings>
    {
        ReplaySubject<WebSettings> ItemSubject { get; }
    }
}

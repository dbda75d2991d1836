/*
 * Single-item store for app startup data, observable through a ReplaySubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IAppStartupStore : IStore<AppStartup>
    {
        ReplaySubject<AppStartup> ItemSubject { get; }
    }
}

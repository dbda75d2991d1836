/*
 * Web feature store whose ReplaySubject is named FeatureEmitter rather than ItemSubject.
 */
using NorriMex.AppWebApi;
using System.Reactive.Subjects;

namespace GalbeRel.Stores
{
    public interface IWebFeaturesStore : IStore<WebFeatureResponse>
    {
        ReplaySubject<WebFeatureResponse> FeatureEmitter { get; }
    }
}

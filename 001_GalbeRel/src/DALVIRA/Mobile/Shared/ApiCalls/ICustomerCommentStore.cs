/*
 * A store of customer comments that raises property changes and exposes the comments as a replayed
 * stream.
 */
using System.ComponentModel;
using System.Reactive.Subjects;
using GalbeRel.Stores;
using NorriMex.AppWebApi;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
	public interface ICustomerCommentStore : IStore<WebCustomerComment>, INotifyPropertyChanged
	{
		ReplaySubject<WebCustomerComment> ItemSubject { get; }
	}
}

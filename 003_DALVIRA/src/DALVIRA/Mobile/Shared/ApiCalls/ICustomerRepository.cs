using NorriMex.AppWebApi;
using System;

namespace DALVIRA.Mobile.Shared.ApiCalls
{
    public interface ICustomerRepository : IDisposable
    {
    }
}

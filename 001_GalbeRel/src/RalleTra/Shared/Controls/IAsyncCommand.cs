/*
 * Defines async command contracts on top of ICommand, in a parameterless form and a
 * typed-parameter form, each with awaitable execution.
 */
using System.Windows.Input;

namespace RalleTra.Shared.Controls
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
        bool CanExecute();
    }

    public interface IAsyncCommand<T> : ICommand
    {
        Task ExecuteAsync(T parameter);
        bool CanExecute(T parameter);
    }
}

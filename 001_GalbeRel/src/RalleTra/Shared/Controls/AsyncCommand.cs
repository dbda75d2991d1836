/*
 * Commands that run an asynchronous delegate, with and without a typed parameter. ExecuteAsync
 * checks CanExecute first, and the ICommand members forward to these same methods, so bindings and
 * code share one path.
 */
using System.Windows.Input;

namespace RalleTra.Shared.Controls
{
    public class AsyncCommand : IAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        public AsyncCommand(Func<Task> execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// With no canExecute delegate the command is always enabled.
        /// </summary>
        public bool CanExecute() => _canExecute?.Invoke() ?? true;

        /// <summary>
        /// When disabled, returns a completed task instead of running the delegate, so an awaiting
        /// caller never waits on a skipped run.
        /// </summary>
        public Task ExecuteAsync() => CanExecute() ? _execute() : Task.CompletedTask;

        /// <summary>
        /// Listeners only learn of a change when this is called; nothing in the command raises it
        /// by itself.
        /// </summary>
        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        bool ICommand.CanExecute(object parameter) => CanExecute();

        /// <summary>
        /// The ICommand path cannot return the task, so it awaits it inside async void.
        /// </summary>
        async void ICommand.Execute(object parameter) => await ExecuteAsync();
    }

    public class AsyncCommand<T> : IAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        public AsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(T parameter) => _canExecute?.Invoke(parameter) ?? true;

        public Task ExecuteAsync(T parameter) => CanExecute(parameter) ? _execute(parameter) : Task.CompletedTask;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The binding parameter is cast to T; a parameter of another type throws
        /// InvalidCastException, here and in Execute below.
        /// </summary>
        bool ICommand.CanExecute(object parameter) => CanExecute((T)parameter);

        async void ICommand.Execute(object parameter) => await ExecuteAsync((T)parameter);
    }
}

/*
 * Logs the user out by calling `Logout` on the account store, which is fetched from
 * `ViewModelLocator` when the command is built; any command parameter is ignored.
 */
using System;
using GalbeRel.Helpers;
using GalbeRel.Stores;
using GalbeRel.ViewModels;
using System.Windows.Input;

namespace GalbeRel.Commands
{
    public class LogoutCommand : ICommand
    {
        private readonly IMyAccountStore _myAccountStore;

        public LogoutCommand()
        {
            // The store is resolved once here, so every later `Execute` uses the same instance.
            this._myAccountStore = ViewModelLocator.Resolve<IMyAccountStore>();
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _myAccountStore.Logout();
        }
    }
}

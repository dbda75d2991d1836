/*
 * Closes the top modal page through the shared `BrilalinNavigation` instance, ignoring any
 * parameter.
 */
using System;
using System.Windows.Input;
using GalbeRel.Helpers;

namespace GalbeRel.Commands
{
    public class NavigationPopCommand : ICommand
    {
        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public async void Execute(object parameter)
        {
            // `Execute` is `async void`, so the caller cannot catch a failed pop; any exception is
            // dropped here instead.
            try
            {
                await BrilalinNavigation.Instance.PopModalAsync();
            }
            catch (Exception)
            {
            }
        }
    }
}

/*
 * Exposes one AdvancedSearchOptions object to the customer-search options view and offers a
 * command that replaces it with a copy of the shared defaults. The reset goes through the
 * SearchOptions setter, so bindings see a whole new object rather than edited fields.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using System.Windows.Input;
using NorriMex.AppWebApi;
using GalbeRel.Shared.Data;


namespace GalbeRel.Views.CustomerSearch
{
    public class SearchOptionsViewVM : GalbeRel.ViewModels.BaseViewModel
    {

        public SearchOptionsViewVM(AdvancedSearchOptions searchOptions)
        {
            SearchOptions = searchOptions;
        }
   
        AdvancedSearchOptions _searchOptions;
        public AdvancedSearchOptions SearchOptions
        {
            get
            {
                return _searchOptions;
            }
            set
            {
                // SetProperty from the base view model stores the value under the SearchOptions
                // name, so bindings to this property can pick up the swap.
                SetProperty(ref this._searchOptions, value, nameof(SearchOptions) );
            }
        }

        ICommand _resetToDefaultsCommand;
        public ICommand ResetToDefaultsCommand
        {
            get
            {
                // The command is built on first access and then cached, so every read returns the
                // same instance.
                _resetToDefaultsCommand = _resetToDefaultsCommand ?? new Command( () =>
                {
                    OnResetToDefaultsCommanded();
                });
                return _resetToDefaultsCommand;
            }
        }

        void OnResetToDefaultsCommanded()
        {
            // The shared default is passed through Clone instead of being assigned directly, so
            // later edits to SearchOptions act on the result of Clone.
            SearchOptions = Clone( SharedConstants.DEFAULT_SEARCH_OPTIONS);
         }

  
    }
}

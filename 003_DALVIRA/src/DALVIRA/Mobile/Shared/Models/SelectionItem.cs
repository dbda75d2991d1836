/*
 * Pairs a display string with an item of any type T.
 */
namespace DALVIRA.Mobile.Shared.Models
{
    public class SelectionItem<T>
    {
        public string DisplayValue { get; set; }

        public T Item { get; set; }
    }
}

/*
 * Code-behind for a XAML view compiled at build time; it only loads its markup.
 */
namespace GalbeRel.Views.Contact;

[XamlCompilation(XamlCompilationOptions.Compile)]

public partial class ContactCarouselItem
{
    /// <summary>
    /// InitializeComponent creates the elements declared in the markup.
    /// </summary>
    public ContactCarouselItem() => InitializeComponent();
}

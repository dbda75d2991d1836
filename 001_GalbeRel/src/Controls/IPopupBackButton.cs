/*
 * Contract for popup content that handles the back button itself.
 */
namespace GalbeRel.Controls;

public interface IPopupBackButton
{
    bool HandleBackButtonPressed();
}

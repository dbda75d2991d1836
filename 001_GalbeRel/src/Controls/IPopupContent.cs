/*
 * Contract for popup content: a ShowX flag and a close-button callback.
 */
namespace GalbeRel.Controls;  

public interface IPopupContent
{
    bool ShowX { get; }

    void CloseButtonPressed();
}

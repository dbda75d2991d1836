/*
 * Contract for a type that exposes a Close event to listeners.
 */
namespace GalbeRel.Controls;

public interface IPopupClose
{
    public event EventHandler Close;
}

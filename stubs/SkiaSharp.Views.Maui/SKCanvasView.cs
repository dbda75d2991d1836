// Stand-in for SkiaSharp.Views.Maui, written for this project: only the canvas view and the paint event the app names (no drawing surface).
namespace SkiaSharp.Views.Maui
{
    /// <summary>Arguments of a PaintSurface event.</summary>
    public class SKPaintSurfaceEventArgs : EventArgs
    {
    }
}

namespace SkiaSharp.Views.Maui.Controls
{
    /// <summary>A view that asks to be painted (PaintSurface) whenever its size changes or InvalidateSurface is called.</summary>
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public void InvalidateSurface() => PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs());

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }
}

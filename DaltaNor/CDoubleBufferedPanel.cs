/*
 * Makes a Panel paint through an off-screen buffer, with background erasing folded into WM_PAINT,
 * and makes it repaint its whole surface on every resize, so custom drawing in its Paint handler
 * does not flicker.
 */
using System.Windows.Forms;

namespace DaltaNor
{
    public class CDoubleBufferedPanel : Panel
    {
        public CDoubleBufferedPanel() : base()
        {
            try
            {
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.ResizeRedraw, true);
            }
            catch
            {
                Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else base.Dispose(false);
        }
    }
}

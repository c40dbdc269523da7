// Stand-in for the SGD Direct3D wrapper. Direct3D cannot run here, so this draws with
// System.Drawing into a back buffer the size of the control it was last given, and Present
// copies that buffer onto the control. Only the members the editor calls are here.
using System.Drawing;
using System.Windows.Forms;

namespace SGD
{
    public class ManagedDirect3D
    {
        public static ManagedDirect3D Instance { get; } = new ManagedDirect3D();

        private Control target;
        private Bitmap backBuffer;

        /// <summary>
        /// Drawing surface of the back buffer; the texture manager draws through it.
        /// </summary>
        internal Graphics Surface { get; private set; }

        // The stand-in has no separate device or sprite: both are this object.
        public ManagedDirect3D Device { get { return this; } }
        public ManagedDirect3D Sprite { get { return this; } }

        public void InitManagedDirect3D(Control control, int width, int height, bool windowed, bool vsync)
        {
            ChangeDisplayParam(control, vsync);
        }

        public void ChangeDisplayParam(Control control, bool vsync)
        {
            target = control;
        }

        /// <summary>
        /// Clears the back buffer, first resizing it to the current control if that has changed.
        /// </summary>
        public void Clear(int r, int g, int b)
        {
            Size size = new Size(System.Math.Max(1, target.Width), System.Math.Max(1, target.Height));
            if (backBuffer == null || backBuffer.Size != size)
            {
                if (Surface != null)
                {
                    Surface.Dispose();
                    backBuffer.Dispose();
                }
                backBuffer = new Bitmap(size.Width, size.Height);
                Surface = Graphics.FromImage(backBuffer);
            }
            Surface.Clear(Color.FromArgb(r, g, b));
        }

        public void DeviceBegin() { }
        public void SpriteBegin() { }
        public void SpriteEnd() { }
        public void DeviceEnd() { }

        public void DrawLine(int x1, int y1, int x2, int y2, int r, int g, int b)
        {
            using (Pen pen = new Pen(Color.FromArgb(r, g, b)))
                Surface.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Copies the back buffer onto the control. Like a Direct3D Present into a destroyed
        /// window, it shows nothing once the control is disposed, as when the window has closed.
        /// </summary>
        public void Present()
        {
            if (target.IsDisposed)
                return;
            using (Graphics g = target.CreateGraphics())
                g.DrawImageUnscaled(backBuffer, 0, 0);
        }
    }
}

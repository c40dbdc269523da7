// Stand-in for the SGD Direct3D wrapper's texture manager. Textures are System.Drawing bitmaps
// drawn into the back buffer of the stand-in ManagedDirect3D. Only the members the editor
// calls are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace SGD
{
    public class ManagedTextureManager
    {
        public static ManagedTextureManager Instance { get; } = new ManagedTextureManager();

        private ManagedDirect3D device;
        // A texture's ID is its index; released slots stay null so other IDs keep their meaning.
        private readonly List<Bitmap> textures = new List<Bitmap>();

        public void InitManagedTextureManager(ManagedDirect3D device, ManagedDirect3D sprite)
        {
            this.device = device;
        }

        /// <summary>
        /// Loads an image file and returns its ID. A non-zero colour key (an ARGB value) becomes
        /// transparent.
        /// </summary>
        public int LoadTexture(string path, int colourKey)
        {
            Bitmap bitmap;
            // Copied out of the stream so the file is not kept locked.
            using (Stream stream = File.OpenRead(path))
            using (Image image = Image.FromStream(stream))
                bitmap = new Bitmap(image);

            if (colourKey != 0)
                bitmap.MakeTransparent(Color.FromArgb(colourKey));

            textures.Add(bitmap);
            return textures.Count - 1;
        }

        public int GetTextureWidth(int id)
        {
            return textures[id].Width;
        }

        public int GetTextureHeight(int id)
        {
            return textures[id].Height;
        }

        /// <summary>
        /// Draws the source region of a texture (Rectangle.Empty for all of it) at x, y, scaled,
        /// rotated by rotation radians about (rotCenterX, rotCenterY) of the region, and tinted by
        /// the ARGB colour. A released or unknown ID draws nothing.
        /// </summary>
        public void Draw(int id, int x, int y, float scaleX, float scaleY, Rectangle section,
                         int rotCenterX, int rotCenterY, float rotation, int color)
        {
            if (id < 0 || id >= textures.Count || textures[id] == null)
                return;

            Bitmap texture = textures[id];
            if (section == Rectangle.Empty)
                section = new Rectangle(0, 0, texture.Width, texture.Height);

            Color tint = Color.FromArgb(color);
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix00 = tint.R / 255f;
            matrix.Matrix11 = tint.G / 255f;
            matrix.Matrix22 = tint.B / 255f;
            matrix.Matrix33 = tint.A / 255f;

            Graphics g = device.Surface;
            GraphicsState state = g.Save();
            g.TranslateTransform(x, y);
            g.ScaleTransform(scaleX, scaleY);
            g.TranslateTransform(rotCenterX, rotCenterY);
            g.RotateTransform(rotation * 180f / (float)Math.PI);
            g.TranslateTransform(-rotCenterX, -rotCenterY);
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(texture, new Rectangle(0, 0, section.Width, section.Height),
                            section.X, section.Y, section.Width, section.Height,
                            GraphicsUnit.Pixel, attributes);
            }
            g.Restore(state);
        }

        public void ReleaseTexture(int id)
        {
            textures[id].Dispose();
            textures[id] = null;
        }

        public void ShutdownManagedTextureManager()
        {
            foreach (Bitmap texture in textures)
            {
                if (texture != null)
                    texture.Dispose();
            }
            textures.Clear();
        }
    }
}

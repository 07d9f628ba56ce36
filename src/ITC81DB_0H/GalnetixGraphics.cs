using System;

using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ITC81DB_0H
{
    /// <summary>
    /// Helpers around Windows CE GDI calls imported from coredll.dll.
    /// </summary>
    public static class GalnetixGraphics
    {
        /// <summary>
        /// Raster-operation codes passed as the last BitBlt argument; only SRCCOPY is used here.
        /// </summary>
        public enum TernaryRasterOperations : uint
        {
            SRCCOPY = 0x00CC0020,  // dest = source 
            SRCPAINT = 0x00EE0086,  // dest = source OR dest 
            SRCAND = 0x008800C6,  // dest = source AND dest 
            SRCINVERT = 0x00660046,  // dest = source XOR dest 
            SRCERASE = 0x00440328,  // dest = source AND (NOT dest ) 
            NOTSRCCOPY = 0x00330008,  // dest = (NOT source) 
            NOTSRCERASE = 0x001100A6,  // dest = (NOT src) AND (NOT dest) 
            MERGECOPY = 0x00C000CA,  // dest = (source AND pattern) 
            MERGEPAINT = 0x00BB0226,  // dest = (NOT source) OR dest 
            PATCOPY = 0x00F00021,  // dest = pattern 
            PATPAINT = 0x00FB0A09,  // dest = DPSnoo 
            PATINVERT = 0x005A0049,  // dest = pattern XOR dest 
            DSTINVERT = 0x00550009,  // dest = (NOT dest) 
            BLACKNESS = 0x00000042,  // dest = BLACK 
            WHITENESS = 0x00FF0062,  // dest = WHITE 
        };

        #region Native Methods


        [DllImport("Coredll.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);
        
        [DllImport("Coredll.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        
        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, uint dwRop);

        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int DeleteDC(IntPtr hdc);
        
        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
        
        [DllImport("coredll.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern IntPtr DeleteObject(IntPtr hObject);
        #endregion



        /// <summary>
        /// Captures the whole primary screen into a managed bitmap, or returns null when the
        /// screen-sized bitmap cannot be created.
        /// </summary>
        public static Bitmap CopyFromScreen()
        {
            int screenWidth;
            int screenHeight;

            // The capture always spans the full screen bounds, e.g. an 800x480 display gives an
            // 800x480 bitmap.
            screenWidth = Screen.PrimaryScreen.Bounds.Width;
            screenHeight = Screen.PrimaryScreen.Bounds.Height;

            // A zero window handle gives the DC of the whole screen, which is handed back with
            // ReleaseDC rather than deleted.
            IntPtr dc0;
            try
            {
                dc0 = GetDC(IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
                // Two paths: the panel copies its screen through coredll; a machine without
                // coredll (a desktop standing in for the panel) copies it through System.Drawing.
                Bitmap screen = new Bitmap(screenWidth, screenHeight);
                using (Graphics g = Graphics.FromImage(screen)) g.CopyFromScreen(0, 0, 0, 0, screen.Size);
                return screen;
            }
            IntPtr dc1 = CreateCompatibleDC(dc0);
            // Created from the screen DC rather than the memory DC so it takes the screen's colour
            // format; a fresh memory DC holds only a one-pixel monochrome bitmap.
            IntPtr dc2 = CreateCompatibleBitmap(dc0, screenWidth, screenHeight);

            if (dc2 != IntPtr.Zero)
            {
                // BitBlt draws into whatever bitmap is selected into the memory DC; the previous
                // object is kept so it can be put back.
                IntPtr SOld = SelectObject(dc1, dc2);
                bool retVal = BitBlt(dc1, 0, 0, screenWidth, screenHeight, dc0, 0, 0, (uint)TernaryRasterOperations.SRCCOPY) != 0;
                // Putting the old object back frees the bitmap from the DC before the DC is
                // deleted and the handle used.
                SelectObject(dc1, SOld);
                DeleteDC(dc1);
                ReleaseDC(IntPtr.Zero, dc0);
                // The managed bitmap is built from the handle before the handle is deleted on the
                // next line.
                Bitmap mobileBitmap = Bitmap.FromHbitmap(dc2);
                DeleteObject(dc2);

                return mobileBitmap;
            }
            return null;
        }
    }
}

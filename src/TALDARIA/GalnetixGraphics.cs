/*
 * Captures the primary screen into a managed Bitmap through native GDI calls from coredll.
 * CopyFromScreen takes the screen's device context, makes a memory DC and a bitmap of matching
 * size, and selects the bitmap into the memory DC. It then block-copies the screen pixels into it,
 * restores and frees the native handles, and wraps the result as a System.Drawing.Bitmap.
 */
using System;

namespace TALDARIA
{
    /// <summary>
    /// GalnetixGraphics class provides the CopyFromScreen function which returns an image of the screen
    /// </summary>
    public static class GalnetixGraphics
    {
        /// <summary>
        /// Passing IntPtr.Zero as hWnd returns the DC for the whole screen.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Coredll.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("Coredll.dll")]
        private static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern int BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
            int nWidth, int nHeight, IntPtr hdcSrc,
            int nXSrc, int nYSrc, UInt32 dwRop);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern int DeleteDC(IntPtr hdc);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [System.Runtime.InteropServices.DllImport("coredll.dll")]
        private static extern IntPtr DeleteObject(IntPtr hObject);

        #region TernaryRasterOperations enum

        /// <summary>
        /// TernaryRasterOperations enumeration
        /// </summary>
        public enum TernaryRasterOperations : uint
        {
            /// <summary>
            /// Each value is a BitBlt dwRop argument; the capture uses only SRCCOPY, which copies
            /// source pixels unchanged.
            /// </summary>
            SRCCOPY = 0x00CC0020,
            SRCPAINT = 0x00EE0086,
            SRCAND = 0x008800C6,
            SRCINVERT = 0x00660046,
            SRCERASE = 0x00440328,
            NOTSRCCOPY = 0x00330008,
            NOTSRCERASE = 0x001100A6,
            MERGECOPY = 0x00C000CA,
            MERGEPAINT = 0x00BB0226,
            PATCOPY = 0x00F00021,
            PATPAINT = 0x00FB0A09,
            PATINVERT = 0x005A0049,
            DSTINVERT = 0x00550009,
            BLACKNESS = 0x00000042,
            WHITENESS = 0x00FF0062,
        }

        #endregion

        /// <summary>
        /// Copy all the screen and put it into a Bitmap
        /// </summary>
        /// <returns>Bitmap of whole screen</returns>
        public static System.Drawing.Bitmap CopyFromScreen()
        {
            // Size comes from the primary screen only, copied from its origin.
            int ScreenX = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int ScreenY = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            IntPtr hSrcDC = GetDC(IntPtr.Zero);
            IntPtr hMainDC = CreateCompatibleDC(hSrcDC);
            IntPtr hBitmap = CreateCompatibleBitmap(hSrcDC, ScreenX, ScreenY);
            // A zero handle means bitmap creation failed, and callers then receive null.
            if (hBitmap != IntPtr.Zero)
            {
                // The previously selected object is kept so it can be put back before the DC is
                // deleted.
                IntPtr hOld = (IntPtr)SelectObject(hMainDC, hBitmap);
                BitBlt(hMainDC, 0, 0, ScreenX, ScreenY, hSrcDC, 0, 0,
                    (uint)TernaryRasterOperations.SRCCOPY);
                // Restoring the old object unselects the bitmap before DeleteDC runs.
                SelectObject(hMainDC, hOld);
                DeleteDC(hMainDC);
                ReleaseDC(IntPtr.Zero, hSrcDC);
                System.Drawing.Bitmap bmp = System.Drawing.Image.FromHbitmap(hBitmap);
                // The managed Bitmap already exists, so the GDI bitmap handle is freed here.
                DeleteObject(hBitmap);
                return bmp;
            }
            else
                return null;
        }
    }
}

/*
 * Converts a System.Drawing icon into a WPF ImageSource through a temporary GDI bitmap handle,
 * releasing that handle and the intermediate Bitmap before returning.
 */
using System;
using System.Windows.Interop;
using System.Windows.Media;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Drawing;

namespace UKConfig
{
    internal static class IconUtilities
    {
        [DllImport("gdi32.dll", SetLastError = true)]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// アイコンをImageSourceに変換する
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        public static ImageSource ToImageSource(this Icon icon)
        {
            Bitmap bitmap = icon.ToBitmap();
            // GetHbitmap creates a GDI object that the garbage collector does not free, so it is
            // deleted explicitly once the WPF bitmap source is built.
            IntPtr hBitmap = bitmap.GetHbitmap();

            ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(
                hBitmap,
                IntPtr.Zero,
                Int32Rect.Empty,
                System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // If DeleteObject fails, the Bitmap is still disposed before a plain Exception is
            // thrown.
            if (!DeleteObject(hBitmap))
            {
                if(bitmap != null)
                    bitmap.Dispose();
                throw new Exception();
            }
            if(bitmap != null)
                bitmap.Dispose();

            return wpfBitmap;
        }
    }
}

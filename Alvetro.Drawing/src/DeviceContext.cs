using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace Alvetro.Drawing
{
    /// <summary>
    /// Wrappers over gdi32 and user32 device-context calls, plus a helper for off-screen metafiles.
    /// Handles from the Create and Get calls must be freed by the caller with DeleteDC,
    /// DeleteObject or ReleaseDC as matches.
    /// </summary>
    public class DeviceContext
    {
        /// <summary>
        /// 删除使用CreateDC和CreateCompatibleDC转换的设备场景
        /// </summary>
        /// <param name="hDc"></param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        /// <summary>
        /// use to delete device content object
        /// </summary>
        /// <param name="hObject"></param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr hObject);

        /// <summary>
        /// 将一个设备场景的像素转换转换为另一个场景中的像素值，在转换过程中可以对像素值拉伸或压缩
        /// </summary>
        /// <param name="hdcDest"> handle of destination device context </param>
        /// <param name="xDest"> x-coordinate of destination rectangle's upper-left corner </param>
        /// <param name="yDest"> y-coordinate of destination rectangle's upper-left corner </param>
        /// <param name="wDest"> width of destination rectangle </param>
        /// <param name="hDest"> height of destination rectangle </param>
        /// <param name="hdcSource"> handle of source device context </param>
        /// <param name="xSrc"> x-coordinate of source rectangle's upper-left corner </param>
        /// <param name="ySrc"> y-coordinate of source rectangle's upper-left corner </param>
        /// <param name="RasterOp"> raster operation code </param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern bool BitBlt(
         IntPtr hdcDest, // handle of destination device context
         int xDest,  // x-coordinate of destination rectangle's upper-left
         // corner
         int yDest,  // y-coordinate of destination rectangle's upper-left
         // corner
         int wDest,  // width of destination rectangle
         int hDest,  // height of destination rectangle
         IntPtr hdcSource, // handle of source device context
         int xSrc,  // x-coordinate of source rectangle's upper-left
         // corner
         int ySrc,  // y-coordinate of source rectangle's upper-left
         // corner
         int RasterOp // raster operation code
         );

        /// <summary>
        /// 创建一个与指定设备场景匹配的位图
        /// </summary>
        /// <param name="hdc"> handle to a device context </param>
        /// <param name="nWidth"> bitmap width, in pixels </param>
        /// <param name="nHeight"> bitmap height, in pixels </param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleBitmap(
            IntPtr hdc, // handle to a device context
            int nWidth, // bitmap width, in pixels
            int nHeight // bitmap height, in pixels
            );

        /// <summary>
        /// 创建一个与指定设备兼容的设备场景
        /// </summary>
        /// <param name="hdc"></param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

        /// <summary>
        /// 选择一对象到指定的设备场景中，该新对象替换先前的相同类型的对象
        /// </summary>
        /// <param name="hdc"> handle to DC </param>
        /// <param name="bmp"> handle to object </param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(
            IntPtr hdc, // handle to DC
            IntPtr bmp  // handle to object
            );

        /// <summary>
        /// 取得指定设备场景（DC）的有关信息
        /// </summary>
        /// <param name="hdc"> handle to DC </param>
        /// <param name="capindex"> index of capability to return </param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        public static extern int GetDeviceCaps(
            IntPtr hdc,    // handle of DC
            int capindex   // index of capability
            );

        /// <summary>
        /// retrieves a handle to the desktop window. The desktop window covers the entire screen. The desktop window is the area on top of which other windows are painted.
        /// </summary>
        /// <returns></returns>
        [DllImport("User32")]
        public static extern IntPtr GetDesktopWindow();

        /// <summary>
        /// 用于获取整个屏幕、客户区或窗体的设备描述表。使用GetDC函数获得指定窗口的客户区域或整个屏幕的显示描述表，可以在其他Windows
        /// GDI函数中使用该描述表在显示设备或当前屏幕上绘图。 
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("User32")]
        public static extern IntPtr GetDC(IntPtr hWnd);

        /// <summary>
        /// 此函数返回指定的Windows NT显示驱动程序或Windows系统配置信息。
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        [DllImport("User32")]
        public static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// 检索具有该窗口上（包括其装饰）整个区域的设备上下文（DC）的句柄。
        /// </summary>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("User32")]
        public static extern IntPtr GetWindowDC(Int32 hWnd);

        //绘图完后的清理--------释放DC资源
        [DllImport("User32")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);


        /// <summary>
        /// create a meta file for off-screen drawing
        /// </summary>
        /// <returns></returns>
        public static System.Drawing.Image CreateMetafileImage()
        {
            // A memory DC compatible with the screen serves only as the reference device for the
            // metafile's resolution and units.
            IntPtr hdc = CreateCompatibleDC(IntPtr.Zero);
            // The metafile records EMF+ records only, for GDI+ drawing through a Graphics made
            // from this image.
            Metafile metafile = new Metafile(hdc, EmfType.EmfPlusOnly);
            // The reference DC is no longer needed once the metafile exists, so it is deleted here
            // to avoid leaking a GDI handle.
            DeleteDC(hdc);
            // The caller owns the returned metafile and should dispose it.
            return metafile;
        }
    }
}

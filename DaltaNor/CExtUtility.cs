/*
 * WindowWrapper lets a raw native window handle serve as an IWin32Window, for example as a dialog
 * owner. GetEncoderInfo looks up a GDI+ image encoder by MIME type, for use with Image.Save.
 * CPoint2D is a float 2D vector with component-wise addition and subtraction and a dot product.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

/// <summary>
/// Wraps a native window handle as an owner window
/// </summary>
public class WindowWrapper : IWin32Window
{
    private IntPtr _hwnd;

    /// <summary>
    /// The handle is stored as given and never checked or released.
    /// </summary>
    public WindowWrapper(IntPtr handle)
    {
        _hwnd = handle;
    }

    public virtual IntPtr Handle
    {
        get { return _hwnd; }
    }
}

public class DaltaNorFunctions
{
    /// <summary>
    /// Returns the image encoder for the given mime type
    /// </summary>
    /// <param name="mimeType">Mime type, e.g. image/jpeg</param>
    /// <returns>Encoder or null if none found</returns>
    public static ImageCodecInfo GetEncoderInfo(string mimeType)
    {
        ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();

        for (int i = 0; i < encoders.Length; i++)
        {
            // The comparison is exact and case-sensitive, so "image/JPEG" finds nothing and the
            // method returns null.
            if (encoders[i].MimeType == mimeType)
                return encoders[i];
        }
        return null;
    }
}

namespace DaltaNor
{
    public class CMyPropertyGrid : PropertyGrid
    {
        public void CheckProperties()
        {
        }
    }

    public struct CPoint2D
    {
        public float x;
        public float y;

        public CPoint2D(float fx, float fy)
        {
            x = fx;
            y = fy;
        }

        public static CPoint2D operator +(CPoint2D p2D_A, CPoint2D p2D_B)
        {
            CPoint2D result = new CPoint2D();
            result.x = p2D_A.x + p2D_B.x;
            result.y = p2D_A.y + p2D_B.y;
            return result;
        }

        public static CPoint2D operator -(CPoint2D p2D_A, CPoint2D p2D_B)
        {
            CPoint2D result = new CPoint2D();
            result.x = p2D_A.x - p2D_B.x;
            result.y = p2D_A.y - p2D_B.y;
            return result;
        }

        // Scalar product
        public static float operator *(CPoint2D p2D_A, CPoint2D p2D_B)
        {
            // Example: (1,2) * (3,4) = 1·3 + 2·4 = 11.
            return p2D_A.x * p2D_B.x + p2D_A.y * p2D_B.y;
        }
    }
}

/*
 * Checks small helpers on their own: the order the property sorter gives, the check box editor's
 * painting, encoder lookup by MIME type and the CPoint2D operators.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using DaltaNor;
using Xunit;

public class ToolsTests
{
    class Ordered
    {
        [PropertyOrder(2)] public int Alpha { get; set; }
        [PropertyOrder(1)] public int Zulu { get; set; }
        public int Bravo { get; set; }
        [PropertyOrder(1)] public int Yankee { get; set; }
    }

    [Fact]
    public void PropertySorterOrdersByPropertyOrderThenByName()
    {
        PropertyDescriptorCollection pdc = new PropertySorter().GetProperties(null, new Ordered(), null);

        // Bravo has no PropertyOrder and comes first. Yankee and Zulu share order 1 and are ranked
        // by name. Alpha has order 2 and comes last despite its name.
        Assert.Equal(new[] { "Bravo", "Yankee", "Zulu", "Alpha" }, pdc.Cast<PropertyDescriptor>().Select(pd => pd.Name));
    }

    static Bitmap PaintCheckBox(bool bValue)
    {
        Bitmap bitmap = new Bitmap(16, 16);
        using (Graphics g = Graphics.FromImage(bitmap))
            new CheckBoxEditor().PaintValue(new PaintValueEventArgs(null, bValue, g, new Rectangle(0, 0, 16, 16)));
        return bitmap;
    }

    [Fact]
    public void CheckBoxEditorPaintsCheckedAndUncheckedDifferently()
    {
        using (Bitmap bmChecked = PaintCheckBox(true), bmUnchecked = PaintCheckBox(false))
        {
            bool bDiffers = false;
            for (int x = 0; x < 16; x++)
                for (int y = 0; y < 16; y++)
                    bDiffers |= bmChecked.GetPixel(x, y) != bmUnchecked.GetPixel(x, y);
            Assert.True(bDiffers);
        }
    }

    [Fact]
    public void GetEncoderInfoFindsOnlyEncodersThatExist()
    {
        Assert.Equal("image/png", DaltaNorFunctions.GetEncoderInfo("image/png").MimeType);
        // An unknown MIME type is expected to give null rather than an exception.
        Assert.Null(DaltaNorFunctions.GetEncoderInfo("image/none"));
    }

    [Fact]
    public void CPoint2DAddsSubtractsAndMultiplies()
    {
        CPoint2D a = new CPoint2D(1, 2), b = new CPoint2D(3, 4);

        Assert.Equal(new CPoint2D(4, 6), a + b);
        Assert.Equal(new CPoint2D(2, 2), b - a);
        // The product is expected to be 1 * 3 + 2 * 4 = 11, as a float.
        Assert.Equal(11f, a * b);
    }
}

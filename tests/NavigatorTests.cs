/*
 * Drives a NavigatorControl on a shown MDI window with two child windows. Each child has an entry
 * whose image holds two mesh points. ClickableNavigator simulates a click as a move, a press and a
 * release, because the navigator picks the mesh point under the pointer on a move. The tests check
 * that clicks bring windows forward and toggle points with their red fill, and that removing a
 * form drops only its entry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PCRect;
using Xunit;

public class NavigatorTests : IDisposable
{
    // A navigator that the test clicks as a user would: the pointer moves there, then presses
    class ClickableNavigator : NavigatorControl
    {
        public void ClickAt(int iEntry, int x, int y)
        {
            Rectangle rcEntry = GetItemRectangle(iEntry);
            // x and y are relative to the entry's top-left corner; adding the entry rectangle's
            // position gives the point in control coordinates.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, rcEntry.X + x, rcEntry.Y + y, 0);
            OnMouseMove(e);
            OnMouseDown(e);
            OnMouseUp(e);
        }
    }

    Form mainForm = new Form();
    ClickableNavigator navigator = new ClickableNavigator();
    ChildForm first = new ChildForm(), second = new ChildForm();

    public NavigatorTests()
    {
        mainForm.IsMdiContainer = true;
        mainForm.Size = new Size(600, 400);
        navigator.Dock = DockStyle.Left;
        mainForm.Controls.Add(navigator);
        foreach (ChildForm childForm in new[] { first, second })
        {
            NavigatorControlItem item = new NavigatorControlItem();
            item.Form = childForm;
            item.Label = "Fenster";
            item.ItemImage = new Bitmap(96, 72);
            item.MeshPoints = new[] { new MeshPoint { rcLocation = new Rectangle(10, 10, 8, 8) },
                new MeshPoint { rcLocation = new Rectangle(40, 30, 8, 8) } };
            navigator.Items.Add(item);
            childForm.MdiParent = mainForm;
            childForm.Show();
        }
        mainForm.Show();
    }

    public void Dispose()
    {
        mainForm.Dispose();
    }

    bool InFront(ChildForm childForm)
    {
        // The MDI client keeps its children in z-order, with the front window at index 0.
        return childForm.Parent.Controls.GetChildIndex(childForm) == 0;
    }

    [Fact]
    public void ClickOnEntryBringsItsWindowToFront()
    {
        Assert.True(InFront(second));

        // Point 60, 80 lies below the 72-pixel-high image, in the label band, so it hits no mesh
        // point.
        navigator.ClickAt(0, 60, 80);
        Assert.True(InFront(first));
        Assert.Equal(0, navigator.SelectedIndex);

        navigator.ClickAt(1, 60, 80);
        Assert.True(InFront(second));
    }

    [Fact]
    public void ClickOnMeshPointTogglesItAndTheDrawing()
    {
        MeshPoint point = ((NavigatorControlItem)navigator.Items[1]).GetMeshPointAt(1);
        navigator.ClickAt(1, 60, 80);

        // 44, 34 falls inside the second point's rectangle, which spans 40 to 48 by 30 to 38, so
        // the test expects only that point to toggle while the entry stays selected.
        navigator.ClickAt(1, 44, 34);
        Assert.True(point.bSet);
        Assert.False(((NavigatorControlItem)navigator.Items[1]).GetMeshPointAt(0).bSet);
        Assert.Equal(1, navigator.SelectedIndex);
        Assert.True(InFront(second));
        // A set point is filled red, so its pixel in a rendering of the navigator turns red; once
        // cleared, the point is only outlined.
        Assert.Equal(Color.Red.ToArgb(), PixelAt(1, 44, 34).ToArgb());

        navigator.ClickAt(1, 44, 34);
        Assert.False(point.bSet);
        Assert.NotEqual(Color.Red.ToArgb(), PixelAt(1, 44, 34).ToArgb());
    }

    Color PixelAt(int iEntry, int x, int y)
    {
        Rectangle rcEntry = navigator.GetItemRectangle(iEntry);
        using (Bitmap bitmap = new Bitmap(navigator.Width, navigator.Height))
        {
            navigator.DrawToBitmap(bitmap, new Rectangle(Point.Empty, navigator.Size));
            return bitmap.GetPixel(rcEntry.X + x, rcEntry.Y + y);
        }
    }

    [Fact]
    public void RemoveItemRemovesOnlyThatFormsEntry()
    {
        navigator.RemoveItem(first);

        Assert.Single(navigator.Items);
        Assert.Same(second, ((NavigatorControlItem)navigator.Items[0]).Form);
    }
}

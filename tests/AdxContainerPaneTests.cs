/*
 * Tests derive from the pane so they can call its protected OnMouseClick; each starts from a
 * 200×100 pane with a caption and a one-item menu.
 */
using System.Drawing;
using System.Windows.Forms;
using ObroVik.Extensions;
using Xunit;

public class AdxContainerPaneTests : AdxContainerPane
{
    public AdxContainerPaneTests()
    {
        Size = new Size(200, 100);
        TaskCaption = "Caption";
        ContextMenuStrip = new ContextMenuStrip();
        ContextMenuStrip.Items.Add("Item");
    }

    [Fact]
    public void PaintsCaptionLeftOfButton()
    {
        var bmp = new Bitmap(200, 100);
        DrawToBitmap(bmp, ClientRectangle);
        bool dark = false;
        // Any pixel darker than 0.5 brightness in the header, left of its last 20 pixels, passes.
        for (int x = 0; x < 180; x++)
            for (int y = 0; y < 20; y++)
                dark |= bmp.GetPixel(x, y).GetBrightness() < 0.5;
        Assert.True(dark);
    }

    [Fact]
    public void HeaderClickOpensMenu()
    {
        // y = 50 lies below the 20-pixel header and is not forwarded; y = 10 is inside it.
        OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 10, 50, 0));
        Assert.False(ContextMenuStrip.Visible);
        OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        Assert.True(ContextMenuStrip.Visible);
    }
}

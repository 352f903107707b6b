using System.Drawing;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartsWithTheDefaultPouchDrawnOnTheGrid()
    {
        Form1 form = Ui.Start();
        // The front panel of the 65 x 100 mm ポチ袋 that DrawPouch computes.
        Assert.Equal(new PointF(32.5f, 15f), form.frontData.LU);
        Assert.Equal(new PointF(97.5f, 15f), form.frontData.RU);
        Assert.Equal(new PointF(32.5f, 115f), form.frontData.LD);
        Assert.Equal(new PointF(97.5f, 115f), form.frontData.RD);
        // Filled white inside the outline, and the grid behind it.
        Assert.Equal(Color.White.ToArgb(), Ui.Pixel(form, 65f, 65f).ToArgb());
        Assert.NotNull(Ui.Get<PictureBox>(form, "DrawShowBox").BackgroundImage);
        Assert.True(form.toolPanel.Visible);
        // The tool panel shows the start values: the text goes at the top (StrPosition 1).
        Assert.Equal(1, form.frontData.StrPosition);
        Assert.Equal(Color.RosyBrown, Ui.Get<Button>(form, "strUpMoveButton").BackColor);
        form.Dispose();
    }
}

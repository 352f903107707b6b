using System.Drawing;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class ColourTests
{
    [Fact]
    public void SizeAndTypeRedrawTheOutline()
    {
        Form1 form = Ui.Start();
        Ui.Get<NumericUpDown>(form, "widthNumeric").Value = 80;
        Ui.Get<NumericUpDown>(form, "heightNumeric").Value = 120;
        Image earlier = Ui.Get<PictureBox>(form, "DrawShowBox").Image;
        Ui.Click(form, "drawButton");
        // The drawing it replaces is released, not left to pile up at every redraw.
        Assert.Throws<System.ArgumentException>(() => earlier.Width);
        Assert.Equal(new PointF(40f, 15f), form.frontData.LU);
        Assert.Equal(new PointF(120f, 135f), form.frontData.RD);

        // 箸袋 (38 x 160): the front panel starts after the 5 mm glue flap and its top edge
        // dips 10 mm at the centre.
        Ui.Click(form, "pouchTypeLabel");
        Ui.Click(form, "drawButton");
        Assert.Equal(new PointF(5f, 0f), form.frontData.LU);
        Assert.Equal(new PointF(43f, 0f), form.frontData.RU);
        Assert.Equal(new PointF(5f, 160f), form.frontData.LD);
        Assert.Equal(new PointF(43f, 160f), form.frontData.RD);
        Assert.Equal(0, Ui.Pixel(form, 24f, 7f).A);
        Assert.Equal(255, Ui.Pixel(form, 24f, 12f).A);
        Assert.Equal(255, Ui.Pixel(form, 7f, 3f).A);
        // A second 箸袋, 10 mm right of the first one's back panel, and no third.
        Assert.Equal(255, Ui.Pixel(form, 86f + 24f, 12f).A);
        Assert.Equal(0, Ui.Pixel(form, 172f + 24f, 12f).A);
        form.Dispose();
    }

    [Fact]
    public void CutAndFoldLinesTakeTheirColours()
    {
        Form1 form = Ui.Start();
        Ui.AnswerColor(form, Color.Red);
        Ui.Click(form, "lineColorSetButton");
        Ui.AnswerColor(form, Color.Blue);
        Ui.Click(form, "bendColorSetButton");
        Assert.Equal(new byte[] { 255, 0, 0, 0, 0, 255 }, new[] { form.pouchData.lineColorPanel_R, form.pouchData.lineColorPanel_G,
            form.pouchData.lineColorPanel_B, form.pouchData.bendLineColorPanel_R, form.pouchData.bendLineColorPanel_G, form.pouchData.bendLineColorPanel_B });
        Ui.Click(form, "drawButton");
        // The cut line runs down the left edge at x = 0, the fold line along the front's top.
        Assert.True(Ui.AnyPixel(form, -0.3f, 50f, 0.3f, 52f, c => c.A > 0 && c.R - c.B > 100));
        Assert.True(Ui.AnyPixel(form, 40f, 14.7f, 90f, 15.3f, c => c.B - c.R > 50));
        form.Dispose();
    }

    [Fact]
    public void CancelledColourDialogChangesNothing()
    {
        Form1 form = Ui.Start();
        // Mono's dialog takes the colour typed into it, also when Cancel closes it.
        Ui.AnswerColor(form, Color.Lime, "cancelButton");
        Ui.Click(form, "lineColorSetButton");
        Ui.AnswerColor(form, Color.Lime, "cancelButton");
        Ui.Click(form, "strColorButton");
        Assert.Equal(new byte[] { 128, 128, 128, 0, 0, 0 }, new[] { form.pouchData.lineColorPanel_R, form.pouchData.lineColorPanel_G,
            form.pouchData.lineColorPanel_B, form.frontData.StrColorPanel_R, form.frontData.StrColorPanel_G, form.frontData.StrColorPanel_B });
        Assert.Equal(Color.FromArgb(128, 128, 128).ToArgb(), Ui.Get<Panel>(form, "lineColorPanel").BackColor.ToArgb());
        Assert.Equal(Color.Black.ToArgb(), Ui.Get<Panel>(form, "strColorPanel").BackColor.ToArgb());
        form.Dispose();
    }

    [Fact]
    public void FillColourFromTheDialogFillsTheOutline()
    {
        Form1 form = Ui.Start();
        Ui.AnswerColor(form, Color.FromArgb(0, 128, 0));
        Ui.Click(form, "colorSetButton");
        Assert.Equal(128, form.pouchData.colorPanel_G);
        Ui.Click(form, "drawButton");
        Assert.Equal(Color.FromArgb(0, 128, 0).ToArgb(), Ui.Pixel(form, 65f, 65f).ToArgb());
        form.Dispose();
    }
}

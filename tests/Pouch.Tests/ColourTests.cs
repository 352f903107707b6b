using System.Drawing;
using Pouch;
using Xunit;

public class ColourTests
{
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

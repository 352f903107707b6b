/*
 * Drives the form through the Ui helpers and checks that the のし and 水引 choices reach frontData and
 * are drawn on the front. It also checks that the lightening steps, from 0 to 4, set the white
 * overlay's alpha.
 */
using System.Drawing;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class DecorationTests
{
    [Fact]
    public void NosiAndMizuhikiAreDrawnOnTheFront()
    {
        Form1 form = Ui.Start();
        // The colour answer is queued before the click that opens the dialog; the navy fill later
        // shows where no decoration covers it.
        Ui.AnswerColor(form, Color.Navy);
        Ui.Click(form, "colorSetButton");
        Ui.Click(form, "nosiCheck");
        Ui.ClickItem(form, "nosiList", 1);
        CheckedListBox nosi = Ui.Get<CheckedListBox>(form, "nosiList");
        // Clicking item 1 checks it and leaves item 0 unchecked, so only one のし type is chosen.
        Assert.True(form.frontData.nosiEnabled && nosi.GetItemChecked(1) && !nosi.GetItemChecked(0));
        Assert.Equal(1, form.frontData.nosiType);
        Ui.Click(form, "mizuhikiCheck");
        Ui.ClickItem(form, "mizuhikiList", 3);
        Assert.True(form.frontData.mizuhikiEnabled);
        Assert.Equal(3, form.frontData.mizuhikiType);
        Ui.Click(form, "drawButton");

        // The blank のし label 12 mm in from the front's right edge, 3 mm down.
        Assert.Equal(Color.White.ToArgb(), Ui.Pixel(form, 88f, 20f).ToArgb());
        // Type 3: gold cord left of the knot, red right of it, at the front's middle height.
        Assert.True(Ui.AnyPixel(form, 38f, 64.5f, 40f, 65.5f, c => c.R > 100 && c.G > 60 && c.R > c.B + 20));
        Assert.True(Ui.AnyPixel(form, 90f, 64.5f, 92f, 65.5f, c => c.R > 100 && c.G < 40));
        // A point on the front away from the label and cord keeps the plain fill.
        Assert.Equal(Color.Navy.ToArgb(), Ui.Pixel(form, 40f, 30f).ToArgb());
        form.Dispose();
    }

    [Fact]
    public void LighteningStepsBetweenZeroAndFour()
    {
        Form1 form = Ui.Start();
        Ui.AnswerColor(form, Color.Black);
        Ui.Click(form, "colorSetButton");
        Ui.Click(form, "lighteningCheck");
        Assert.True(form.frontData.lighteningEnabled);
        Label label = Ui.Get<Label>(form, "lighteningLabel");
        // Each step up adds 64 to the white's alpha; level 4 stores 200 and draws opaque white.
        foreach (var (level, alpha) in new[] { (1, 64), (2, 128), (3, 192), (4, 200), (4, 200) })
        {
            Ui.Click(form, "lighteningUpButton");
            // Level, stored alpha and label image are joined into one string so a mismatch shows
            // all three.
            Assert.Equal(level + "/" + alpha + "/" + level, form.frontData.lighteningDegree + "/" + Ui.Get<byte>(form, "whiteColor_A") + "/" + label.ImageIndex);
        }
        Ui.Click(form, "drawButton");
        Assert.Equal(Color.White.ToArgb(), Ui.Pixel(form, 65f, 65f).ToArgb());

        Ui.Click(form, "lighteningDownButton");
        Ui.Click(form, "lighteningDownButton");
        // Two presses down from 4 leave level 2, alpha 128; white at 128/255 over black gives
        // about 128 red, hence 120 to 136.
        Ui.Click(form, "drawButton");
        Assert.InRange(Ui.Pixel(form, 65f, 65f).R, 120, 136);
        // From level 2 three presses go 1, 0, 0, so the level stops at 0.
        for (int i = 0; i < 3; i++)
        {
            Ui.Click(form, "lighteningDownButton");
        }
        Assert.Equal(0, form.frontData.lighteningDegree);
        Assert.Equal(0, Ui.Get<byte>(form, "whiteColor_A"));
        form.Dispose();
    }
}

/*
 * Drives Form1's pattern controls through Ui and checks the pouch data and pixels they produce: a
 * chosen pattern coloured, sized and turned, the size bar's clamping and step mapping, and a
 * four-colour tile reduced to two tones.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class PatternTests
{
    [Fact]
    public void ChosenPatternFillsTheOutlineInItsColours()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "patternCheckBox");
        Assert.True(Ui.Get<ListView>(form, "patternListBox2").Enabled);
        Ui.ClickItem(form, "patternListBox2", 1);
        Assert.Equal(101, form.pouchData.patternNo);
        // Queued before the click, since the set button opens a modal colour dialog.
        Ui.AnswerColor(form, Color.FromArgb(200, 0, 0));
        Ui.Click(form, "patternColor1SetButton");
        Ui.Click(form, "upButton");
        Ui.Get<NumericUpDown>(form, "rotateUpDown").Value = 30;
        Ui.Click(form, "drawButton");

        // One press from step 0 gives step 1, 0.4 + 0.1 = 0.5; the rotation is stored negated, 30
        // becoming -30.
        Assert.Equal(0.5f, form.pouchData.pattSize);
        Assert.Equal(-30f, form.pouchData.pattRotate);
        // The placeholder tile is blank white, which the two-tone rule turns into colour 1.
        Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), Ui.Pixel(form, 65f, 65f).ToArgb());
        form.Dispose();
    }

    [Fact]
    public void SizeBarStaysWithinItsThirteenSteps()
    {
        Form1 form = Ui.Start();
        ProgressBar bar = Ui.Get<ProgressBar>(form, "pattSizeBar");
        Ui.Click(form, "downButton");
        Assert.Equal(0, bar.Value);
        for (int i = 0; i < 13; i++)
        {
            Ui.Click(form, "upButton");
        }
        Assert.Equal(12, bar.Value);
        // Each step adds 0.1 to 0.4, so 6 gives 1.0 and 12 gives 1.6; 13, past the bar, is
        // expected back at 0.4.
        Assert.Equal(new[] { 0.4f, 1.0f, 1.6f, 0.4f }, new[] { form.PattSizeFromTrackBar(0), form.PattSizeFromTrackBar(6),
            form.PattSizeFromTrackBar(12), form.PattSizeFromTrackBar(13) });
        form.Dispose();
    }

    [Fact]
    public void PatternChangeKeepsTwoTones()
    {
        Form1 form = Ui.Start();
        // Stripes of 8 px: at least two channels above 252 take colour 1, the others colour 2.
        Color[] stripes = { Color.FromArgb(255, 255, 0), Color.FromArgb(255, 0, 0), Color.FromArgb(252, 252, 255), Color.FromArgb(0, 253, 253) };
        Bitmap tile = new Bitmap(32, 32);
        using (Graphics g = Graphics.FromImage(tile))
        {
            for (int i = 0; i < 4; i++)
            {
                g.FillRectangle(new SolidBrush(stripes[i]), i * 8, 0, 8, 32);
            }
        }
        ImageList patterns = Ui.Get<ImageList>(form, "imagePatList");
        patterns.Images.Add(tile);
        Ui.Get<Panel>(form, "patternColor1Panel").BackColor = Color.Gold;
        Ui.Get<Panel>(form, "patternColor2Panel").BackColor = Color.Navy;

        form.PatternChange(patterns.Images.Count - 1);

        Bitmap texture = (Bitmap)Ui.Get<PictureBox>(form, "textureImgBox").Image;
        // Samples sit mid-stripe: yellow and 0, 253, 253 have two channels above 252 and take
        // Gold; red has one, and 252 is not above 252, so both take Navy.
        Assert.Equal(new[] { Color.Gold, Color.Navy, Color.Navy, Color.Gold }.Select(c => c.ToArgb()),
            new[] { 4, 12, 20, 28 }.Select(x => texture.GetPixel(x, 16).ToArgb()));
        form.Dispose();
    }
}

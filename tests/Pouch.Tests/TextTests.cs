/*
 * Checks Form1's text controls: text, font, colour, direction, position, offsets, frame and shadow
 * are set, the pouch redrawn, and the front panel scanned for each colour. Two more tests check
 * that shadow widths keep half millimetres and how FontStyleSet splits a style between two boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class TextTests
{
    [Fact]
    public void TextIsDrawnWithItsFontColourFrameAndShadow()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "strCheckBox");
        TextBox text = Ui.Get<TextBox>(form, "textBox");
        Assert.True(text.Enabled);
        text.Text = "寿";
        Assert.Equal("寿", form.frontData.Str);

        FontDialog dialog = Ui.Get<FontDialog>(form, "fontDialog");
        Ui.WhenShown(Ui.DialogOf(form, "fontDialog"), shown =>
        {
            ListBox sizes = Ui.Get<ListBox>(dialog, "fontsizeListBox");
            // The size is picked by exact text; the underline ticked here is expected in the
            // decoration box afterwards.
            sizes.SelectedIndex = sizes.FindStringExact("36");
            Ui.Get<CheckBox>(dialog, "underlinedCheckBox").Checked = true;
            Ui.Get<Button>(dialog, "okButton").PerformClick();
        });
        Ui.Click(form, "fontSetButton");
        Assert.Equal(36f, form.frontData.StrFont.Size);
        Assert.Equal("下線", Ui.Get<TextBox>(form, "fontDecoBox").Text);
        Ui.AnswerColor(form, Color.Red);
        Ui.Click(form, "strColorButton");
        // The red channel typed into the colour dialog lands in StrColorPanel_R.
        Assert.Equal(255, form.frontData.StrColorPanel_R);

        Ui.Click(form, "switchLabel");
        Assert.True(form.frontData.StrHV);
        Assert.Equal("横書き", Ui.Get<Label>(form, "hvLabel").Text);
        Ui.Click(form, "rotateCheck");
        Assert.True(form.frontData.StrRotate);
        Ui.Click(form, "strCenterMoveButton");
        // The start value is 1, text at the top; centring gives 0.
        Assert.Equal(0, form.frontData.StrPosition);
        Ui.Get<NumericUpDown>(form, "strLeftSpaceNumeric").Value = 5;
        Ui.Get<NumericUpDown>(form, "strUpSpaceNumeric").Value = -5;
        // Left spacing feeds X and up spacing Y, so 5 and -5 give (5, -5).
        Assert.Equal(new PointF(5f, -5f), form.frontData.DifferencePoint);
        Ui.Click(form, "frameCheckBox");
        Ui.Get<NumericUpDown>(form, "lineSizeNumeric").Value = 1;
        Ui.Click(form, "shadowCheckBox");
        Ui.Get<NumericUpDown>(form, "shadowNumeric").Value = 2;
        Assert.Equal(new[] { 1f, 2f }, new[] { form.frontData.lineSize, form.frontData.StrShadowDot });
        Assert.True(form.frontData.StrFrameEnabled && form.frontData.StrShadowEnabled);
        Ui.Click(form, "drawButton");

        // Red text, its black frame and its grey shadow on the front panel.
        Assert.True(Ui.AnyPixel(form, 32.5f, 15f, 97.5f, 115f, c => c.R > 200 && c.G < 50 && c.B < 50));
        // AnyPixel scans the front panel, 32.5 to 97.5 mm by 15 to 115 mm, in 0.25 mm steps; only
        // fully opaque near-black pixels count as frame.
        Assert.True(Ui.AnyPixel(form, 32.5f, 15f, 97.5f, 115f, c => c.A == 255 && c.R < 30 && c.G < 30 && c.B < 30));
        // The shadow must be exactly 128 grey on all three channels.
        Assert.True(Ui.AnyPixel(form, 32.5f, 15f, 97.5f, 115f, c => c.R == 128 && c.G == 128 && c.B == 128));
        form.Dispose();
    }

    [Fact]
    public void HorizontalTextGetsItsFrameAndShadow()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "strCheckBox");
        Ui.Get<TextBox>(form, "textBox").Text = "Gift";
        // Set directly on the pouch data, skipping the font dialog.
        form.frontData.StrFont = new Font("IPAGothic", 36f);
        Ui.Click(form, "switchLabel");
        Ui.Click(form, "frameCheckBox");
        Ui.AnswerColor(form, Color.Blue);
        Ui.Click(form, "frameColorButton");
        Ui.Click(form, "shadowCheckBox");
        // Beyond the frame, which would hide a shadow within its width.
        Ui.Get<NumericUpDown>(form, "shadowNumeric").Value = 2;
        Ui.AnswerColor(form, Color.Lime);
        Ui.Click(form, "shadowColorButton");
        Ui.Click(form, "drawButton");
        Assert.True(form.frontData.StrHV && !form.frontData.StrRotate);
        // Only the top 30 mm is scanned, as the text keeps its start position at the top.
        Assert.True(Ui.AnyPixel(form, 32.5f, 15f, 97.5f, 45f, c => c.B > 200 && c.R < 50 && c.G < 50));
        Assert.True(Ui.AnyPixel(form, 32.5f, 15f, 97.5f, 45f, c => c.G > 200 && c.R < 50 && c.B < 50));
        form.Dispose();
    }

    [Fact]
    public void ShadowKeepsItsHalfMillimetre()
    {
        Form1 form = Ui.Start();
        NumericUpDown shadow = Ui.Get<NumericUpDown>(form, "shadowNumeric");
        shadow.Value = 1.5m;
        // The decimal reaches StrShadowDot unrounded, so 1.5 and 0.5 survive.
        Assert.Equal(1.5f, form.frontData.StrShadowDot);
        shadow.Value = 0.5m;
        Assert.Equal(0.5f, form.frontData.StrShadowDot);
        form.Dispose();
    }

    [Fact]
    public void FontStyleSetNamesStyleAndDecoration()
    {
        Form1 form = Ui.Start();
        TextBox style = Ui.Get<TextBox>(form, "fontStyleBox");
        TextBox decoration = Ui.Get<TextBox>(form, "fontDecoBox");
        // Bold and italic name the style; strikeout and underline go to the decoration box,
        // strikeout first when both are set, and Regular and no decoration have names of their
        // own.
        foreach (var (fontStyle, name, deco) in new[] {
            (FontStyle.Regular, "標準", "なし"),
            (FontStyle.Bold | FontStyle.Italic, "太字 斜体", "なし"),
            (FontStyle.Italic | FontStyle.Strikeout, "斜体", "取消し線"),
            (FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout, "太字", "取消し線&下線") })
        {
            form.FontStyleSet(fontStyle);
            Assert.Equal(name + "/" + deco, style.Text + "/" + decoration.Text);
        }
        form.Dispose();
    }
}

/*
 * Drives Form1 through its named controls: toggling the grid changes a grid-line pixel in the
 * drawing's bitmap, the tool panel follows its menu item and exit button, and a drag on the move
 * label leaves it shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class ViewTests
{
    [Fact]
    public void GridAndToolPanelAreShownAndHidden()
    {
        Form1 form = Ui.Start();
        PictureBox drawing = Ui.Get<PictureBox>(form, "DrawShowBox");
        // The 10 mm grid line at x = 10 mm is pink with the grid on and white without it.
        Func<Color> gridLine = () => ((Bitmap)drawing.BackgroundImage).GetPixel(39, 600);
        // Colors are compared as ARGB because GetPixel returns an unnamed Color, which never
        // equals a named one like LightPink.
        Assert.Equal(Color.LightPink.ToArgb(), gridLine().ToArgb());
        Ui.Click(form, "グリッド表示ToolStripMenuItem");
        Assert.Equal(Color.White.ToArgb(), gridLine().ToArgb());
        Ui.Click(form, "グリッド表示ToolStripMenuItem");
        Assert.Equal(Color.LightPink.ToArgb(), gridLine().ToArgb());

        Ui.Click(form, "設定ツール表示ToolStripMenuItem");
        Assert.False(form.toolPanel.Visible);
        Ui.Click(form, "設定ツール表示ToolStripMenuItem");
        Assert.True(form.toolPanel.Visible);
        // Besides hiding the panel, the exit button clears the menu item's check.
        Ui.Click(form, "toolExitButton");
        Assert.False(form.toolPanel.Visible);
        Assert.False(Ui.Get<ToolStripMenuItem>(form, "設定ツール表示ToolStripMenuItem").Checked);
        form.Dispose();
    }

    [Fact]
    public void PressingTheMoveLabelRaisesNoError()
    {
        Form1 form = Ui.Start();
        Label moveLabel = Ui.Get<Label>(form, "moveLabel");
        // Press, move, release simulates a left drag.
        Ui.Call(moveLabel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        Ui.Call(moveLabel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 40, 0));
        Ui.Call(moveLabel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 40, 0));
        Assert.True(form.toolPanel.Visible);
        form.Dispose();
    }
}

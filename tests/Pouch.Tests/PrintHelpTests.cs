using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class PrintHelpTests
{
    [Fact]
    public void PreviewTakesTheCopiesAndPrints()
    {
        Form1 form = Ui.Start();
        PrintDocument document = Ui.Get<PrintDocument>(form, "printDocument");
        int pages = 0;
        document.PrintPage += (sender, e) => pages++;
        printForm preview = Ui.Get<printForm>(form, "printForm");
        PrintDialog printDialog = Ui.Get<PrintDialog>(form, "printDialog");
        // Answered once the preview shows the page.
        Ui.WhenShown(() => pages > 0 ? preview : null, shown =>
        {
            preview.copiesNumericUpDown.Value = 2;
            Ui.Get<Button>(preview, "printButton").PerformClick();
        });
        Ui.WhenShown(Ui.DialogOf(form, "printDialog"), shown => Ui.Get<Button>(printDialog, "accept_button").PerformClick());
        Ui.Click(form, "印刷プレビューToolStripMenuItem");

        Assert.Equal("縦", preview.label10.Text);
        Assert.Same(document, preview.printPreviewControl.Document);
        Assert.Equal(2, printDialog.PrinterSettings.Copies);
        // One page for the preview and one for the printer.
        Assert.Equal(2, pages);

        // 印刷 prints nothing when its dialog is cancelled.
        Ui.WhenShown(Ui.DialogOf(form, "printDialog"), shown => Ui.Get<Button>(printDialog, "cancel_button").PerformClick());
        Ui.Click(form, "印刷ToolStripMenuItem");
        Assert.Equal(2, pages);
        Ui.End();
    }

    [Fact]
    public void VersionDialogAndManual()
    {
        Form1 form = Ui.Start();
        string shown = null;
        Ui.WhenShown(() => Application.OpenForms.OfType<AboutBox>().FirstOrDefault(), about =>
        {
            shown = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
            ((Button)about.AcceptButton).PerformClick();
        });
        Ui.Click(form, "バージョン情報ToolStripMenuItem");
        Assert.Contains("ポチ袋展開図作成", shown);
        Assert.Contains("1.0.0", shown);
        Assert.Contains("Copyright", shown);

        // The manual that 取扱説明書 opens by its relative name lies beside the program.
        string manual = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "ポチ袋展開図作成取扱説明書.pdf");
        Assert.StartsWith("%PDF", File.ReadAllText(manual));
        Ui.End();
    }
}

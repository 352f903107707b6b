/*
 * Drives the print and help menus of Form1 and answers the modal dialogs they open, counting
 * PrintPage calls to tell preview renders from printed pages. Each answer is queued with
 * Ui.WhenShown before the click that opens its dialog, since that click blocks until the dialog
 * closes.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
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
        int previewed = 0, printed = 0;
        document.PrintPage += (sender, e) =>
        {
            // The previewed/printed tally below rests on this split.
            if (document.PrintController.IsPreview) previewed++; else printed++;
        };
        printForm preview = Ui.Get<printForm>(form, "printForm");
        PrintDialog printDialog = Ui.Get<PrintDialog>(form, "printDialog");
        // Answered once the preview shows the page.
        Ui.WhenShown(() => previewed > 0 ? preview : null, shown =>
        {
            // The finder stays null until a page is previewed, so the copies are set on a rendered
            // preview.
            preview.copiesNumericUpDown.Value = 2;
            Ui.Get<Button>(preview, "printButton").PerformClick();
        });
        Ui.WhenShown(Ui.DialogOf(form, "printDialog"), shown => Ui.Get<Button>(printDialog, "accept_button").PerformClick());
        Ui.Click(form, "印刷プレビューToolStripMenuItem");

        Assert.Equal("縦", preview.orientationValueLabel.Text);
        Assert.Same(document, preview.printPreviewControl.Document);
        Assert.Equal(2, printDialog.PrinterSettings.Copies);
        // Printing from the preview passed through the print dialog and printed exactly one page.
        Assert.Equal("1/1", previewed + "/" + printed);

        // 印刷 prints nothing when its dialog is cancelled, and to the printer after OK.
        Ui.WhenShown(Ui.DialogOf(form, "printDialog"), shown => Ui.Get<Button>(printDialog, "cancel_button").PerformClick());
        Ui.Click(form, "印刷ToolStripMenuItem");
        Assert.Equal(1, printed);
        Ui.WhenShown(Ui.DialogOf(form, "printDialog"), shown => Ui.Get<Button>(printDialog, "accept_button").PerformClick());
        Ui.Click(form, "印刷ToolStripMenuItem");
        Assert.Equal(2, printed);

        // A later preview makes its page afresh and sends nothing to the printer.
        Ui.WhenShown(() => previewed > 1 ? preview : null, shown => Ui.Get<Button>(preview, "cancelButton").PerformClick());
        Ui.Click(form, "印刷プレビューToolStripMenuItem");
        Assert.Equal("2/2", previewed + "/" + printed);
        // Ui.End also releases the single-start mutex before disposing.
        Ui.End();
    }

    [Fact]
    public void VersionDialogAndManual()
    {
        Form1 form = Ui.Start();
        string shown = null;
        Ui.WhenShown(() => Application.OpenForms.OfType<AboutBox>().FirstOrDefault(), about =>
        {
            // All control texts are joined, so each Contains below matches whichever label holds
            // it; AcceptButton closes the box so the click returns.
            shown = string.Join("|", about.Controls.Cast<Control>().Select(c => c.Text));
            ((Button)about.AcceptButton).PerformClick();
        });
        Ui.Click(form, "バージョン情報ToolStripMenuItem");
        Assert.Contains("ポチ袋展開図作成", shown);
        Assert.Contains("1.0.0", shown);
        Assert.Contains("Copyright", shown);

        // The manual that 取扱説明書 opens by its relative name lies beside the program.
        string folder = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        string manual = Path.Combine(folder, "ポチ袋展開図作成取扱説明書.pdf");
        Assert.StartsWith("%PDF", File.ReadAllText(manual));

        // On Linux 取扱説明書 hands the manual to xdg-open: a stand-in first on the PATH records
        // what it was given, from the folder of the program as the README starts it.
        string bin = Path.Combine(Path.GetTempPath(), "pouch-tests", "bin");
        Directory.CreateDirectory(bin);
        string opener = Path.Combine(bin, "xdg-open");
        // Writing to .tmp then renaming makes the log appear whole, so the poll below never reads
        // it half written.
        File.WriteAllText(opener, "#!/bin/sh\necho \"$PWD/$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.log\"\n");
        Process.Start("chmod", "+x " + opener).WaitForExit();
        // A stale log would end the wait at once.
        File.Delete(opener + ".log");
        string path = Environment.GetEnvironmentVariable("PATH");
        string directory = Environment.CurrentDirectory;
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        // $PWD in the script then names the program's folder, making $PWD/$1 the full manual path.
        Environment.CurrentDirectory = folder;
        try
        {
            Ui.Click(form, "取扱説明書ToolStripMenuItem");
        }
        finally
        {
            // Restored in finally so a throwing click leaves the later tests an unchanged PATH and
            // directory.
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.CurrentDirectory = directory;
        }
        // The opener is a separate process, so the log is polled for up to 100 × 50 ms = 5 s.
        for (int i = 0; i < 100 && !File.Exists(opener + ".log"); i++)
        {
            Thread.Sleep(50);
        }
        Assert.Equal(manual, File.ReadAllText(opener + ".log").Trim());
        Assert.False(form.IsDisposed);
        Ui.End();
    }
}

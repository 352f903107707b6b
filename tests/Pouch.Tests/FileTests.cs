/*
 * Exercises the design file round trip, the new, open, save, image and exit commands, the unsaved
 * flag they keep, and single-copy start. Each dialog or message box is answered ahead of the click
 * that raises it, through the Ui helpers. Every test starts its own form and disposes of it or
 * ends it with Ui.End.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Pouch;
using Xunit;

public class FileTests
{
    /// <summary>
    /// Queues the path for the save dialog, then picks the save menu item that opens it.
    /// </summary>
    static void Save(Form1 form, string path)
    {
        Ui.AnswerFile(form, "dataSaveFileDialog", path);
        Ui.Click(form, "保存ToolStripMenuItem");
    }

    static void Open(Form1 form, string path)
    {
        Ui.AnswerFile(form, "dataOpenFileDialog", path);
        Ui.Click(form, "開くToolStripMenuItem");
    }

    [Fact]
    public void SaveAndOpenRestoreEveryField()
    {
        Form1 form = Ui.Start();
        string picture = Ui.TempFile("round.png");
        new Bitmap(40, 20).Save(picture);
        // Every saved field gets a value other than its default, within what the controls show.
        byte channel = 10;
        foreach (object data in new object[] { form.pouchData, form.frontData })
        {
            foreach (FieldInfo field in data.GetType().GetFields())
            {
                if (field.FieldType == typeof(byte)) field.SetValue(data, channel++);
                // Setting type true makes the design a 箸袋, which the label check below relies on.
                if (field.FieldType == typeof(bool)) field.SetValue(data, true);
            }
        }
        PouchData p = form.pouchData;
        // Width 40 fits the 箸袋 maximum of 45. patternNo 201 is item 1 of the third list, and
        // pattRotate -30 shows as 30.
        p.width = 40; p.height = 150; p.patternNo = 201; p.pattSize = 1.0f; p.pattRotate = -30f; p.patFileName = "柄.png";
        FaceData f = form.frontData;
        // Names the real 40 x 20 picture written above.
        f.PicFileName = picture; f.PicPosition = 4; f.PicRotate = 2; f.PicRatio = false;
        f.StrFont = new Font("IPAGothic", 14f, FontStyle.Bold | FontStyle.Underline);
        f.Str = "寿"; f.StrPosition = 3; f.DifferencePoint = new PointF(2.5f, -3f); f.StrShadowDot = 2f;
        f.GradeDirection = 2; f.nosiType = 1; f.mizuhikiType = 5; f.lighteningDegree = 3;
        string saved = Ui.TempFile("round.pbg");
        Save(form, saved);
        // Taken after saving, so it records exactly what was written.
        string[] before = Snapshot(form);

        // New puts type back to false, so the later equality shows that Open, not leftover state,
        // restored the values.
        Ui.Click(form, "新規作成ToolStripMenuItem");
        Assert.False(form.pouchData.type);
        Open(form, saved);

        Assert.Equal(before, Snapshot(form));
        Assert.Equal("箸袋", Ui.Get<Label>(form, "typeNameLabel").Text);
        Assert.Equal(40m, Ui.Get<NumericUpDown>(form, "widthNumeric").Value);
        Assert.True(Ui.Get<ListView>(form, "patternListBox3").Items[1].Selected);
        form.Dispose();
    }

    /// <summary>
    /// Lists name=value for the public fields of both data objects, leaving out PointF, Font,
    /// lineSize and StrHV. DifferencePoint and the font's name, size in points and style are then
    /// added by hand.
    /// </summary>
    static string[] Snapshot(Form1 form)
    {
        FaceData f = form.frontData;
        return new object[] { form.pouchData, f }.SelectMany(d => d.GetType().GetFields()
            .Where(x => x.FieldType != typeof(PointF) && x.FieldType != typeof(Font) && x.Name != "lineSize" && x.Name != "StrHV")
            .Select(x => x.Name + "=" + x.GetValue(d)))
            .Concat(new[] { f.DifferencePoint.ToString(), f.StrFont.Name, f.StrFont.SizeInPoints + " " + f.StrFont.Style })
            .ToArray();
    }

    [Fact]
    public void OpeningADesignBringsBackItsPatternSize()
    {
        Form1 form = Ui.Start();
        ProgressBar bar = Ui.Get<ProgressBar>(form, "pattSizeBar");
        // Each upButton click moves the size bar one step. After New the bar is at 0, so reading 6
        // or 12 after Open shows the size came from the file.
        foreach (int position in new[] { 6, 12 })
        {
            Ui.Click(form, "新規作成ToolStripMenuItem");
            Ui.Click(form, "patternCheckBox");
            for (int i = 0; i < position; i++)
            {
                Ui.Click(form, "upButton");
            }
            Ui.Click(form, "drawButton");
            string path = Ui.TempFile("size" + position + ".pbg");
            Save(form, path);
            Ui.Click(form, "新規作成ToolStripMenuItem");
            Assert.Equal(0, bar.Value);

            Open(form, path);
            Assert.Equal(position, bar.Value);
            // The stored size must equal what the bar position maps to.
            Assert.Equal(form.PattSizeFromTrackBar(position), form.pouchData.pattSize);
        }
        form.Dispose();
    }

    [Fact]
    public void OpenedDesignIsDrawnWithItsLightening()
    {
        // For each level a fresh form opens the file, so only the file can supply the lightening.
        foreach (int level in new[] { 1, 3 })
        {
            Form1 form = Ui.Start();
            Ui.AnswerColor(form, Color.Black);
            Ui.Click(form, "colorSetButton");
            Ui.Click(form, "lighteningCheck");
            for (int i = 0; i < level; i++)
            {
                Ui.Click(form, "lighteningUpButton");
            }
            Ui.Click(form, "drawButton");
            int lightened = Ui.Pixel(form, 65f, 65f).ToArgb();
            string path = Ui.TempFile("light" + level + ".pbg");
            Save(form, path);

            form = Ui.Start();
            Open(form, path);
            // The pixel inside the outline must match the one drawn before saving, and must differ
            // from plain black.
            Assert.Equal(lightened, Ui.Pixel(form, 65f, 65f).ToArgb());
            Assert.NotEqual(Color.Black.ToArgb(), lightened);
            Ui.End();
        }
    }

    [Fact]
    public void TypeSwitchSetsEachKindsSizeAndWidthMaximum()
    {
        Form1 form = Ui.Start();
        NumericUpDown width = Ui.Get<NumericUpDown>(form, "widthNumeric");
        string envelope = Ui.TempFile("envelope.pbg");
        Save(form, envelope);

        // Switching to 箸袋 sets its 38 x 160 size and lowers the width maximum to 45.
        Ui.Click(form, "pouchTypeLabel");
        Assert.True(form.pouchData.type);
        Assert.Equal(new[] { 38f, 160f }, new[] { form.pouchData.width, form.pouchData.height });
        Assert.Equal(45m, width.Maximum);

        // Opening a ポチ袋 design from the 箸袋 brings back its type, size and maximum.
        Open(form, envelope);
        Assert.False(form.pouchData.type);
        // 65 is the width a fresh form saved in the envelope file, and the maximum goes back to
        // 95.
        Assert.Equal(65m, width.Value);
        Assert.Equal(95m, width.Maximum);
        form.Dispose();
    }

    [Fact]
    public void NewDesignOffersToSaveThenStartsAgain()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "pouchTypeLabel");
        // Drawing marks the design unsaved, so New asks first.
        Ui.Click(form, "drawButton");
        string question = null;
        string path = Ui.TempFile("before-new.pbg");
        // Yes to the question, then the queued path to the save dialog that follows.
        Ui.AnswerMessage(DialogResult.Yes, text => question = text);
        Ui.AnswerFile(form, "dataSaveFileDialog", path);
        Ui.Click(form, "新規作成ToolStripMenuItem");

        Assert.Contains("保存されていません", question);
        Assert.True(File.Exists(path));
        Assert.False(form.pouchData.type);
        // As 80 x 120 gives corners (40, 15) and (120, 135), the front runs from x = w/2 to 3w/2
        // and from y = 15 to 15 + h; (97.5, 115) is the default 65 wide ポチ袋.
        Assert.Equal(new PointF(97.5f, 115f), form.frontData.RD);
        Assert.False(Ui.Get<bool>(form, "dataNoSaved"));
        form.Dispose();
    }

    [Fact]
    public void CutShortFileIsRefusedAndTheDesignReset()
    {
        Form1 form = Ui.Start();
        string whole = Ui.TempFile("whole.pbg");
        Save(form, whole);
        string cut = Ui.TempFile("cut.pbg");
        // Only the first 40 bytes are kept, so reading stops partway.
        File.WriteAllBytes(cut, File.ReadAllBytes(whole).Take(40).ToArray());
        // A changed width makes the reset to 65 visible.
        Ui.Get<NumericUpDown>(form, "widthNumeric").Value = 80;

        string warning = null;
        Ui.AnswerMessage(DialogResult.OK, text => warning = text);
        Open(form, cut);

        Assert.Contains("互換性がありません", warning);
        // The refused file leaves the defaults, not the edited width.
        Assert.Equal(65f, form.pouchData.width);
        Assert.Equal(new PointF(97.5f, 15f), form.frontData.RU);
        form.Dispose();
    }

    [Fact]
    public void DrawingIsSavedAsAnImage()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "drawButton");
        string path = Ui.TempFile("drawing.png");
        Ui.AnswerFile(form, "picSaveFileDialog", path);
        Ui.Click(form, "画像保存ToolStripMenuItem");

        Bitmap saved = new Bitmap(path);
        Assert.Equal(Ui.Get<PictureBox>(form, "DrawShowBox").Image.Size, saved.Size);
        Assert.Equal(Color.White.ToArgb(), saved.GetPixel(276, 276).ToArgb());
        // The design itself is not saved by this, so it still counts as unsaved.
        Assert.True(Ui.Get<bool>(form, "dataNoSaved"));
        saved.Dispose();

        // A later cancel warns and writes nothing, though the dialog held the earlier name.
        File.Delete(path);
        string warning = null;
        Ui.AnswerMessage(DialogResult.OK, text => warning = text);
        // An empty name with Cancel; the warning is answered with OK.
        Ui.AnswerFile(form, "picSaveFileDialog", "", "cancelButton");
        Ui.Click(form, "画像保存ToolStripMenuItem");
        Assert.Contains("ファイル名を入力してください", warning);
        Assert.False(File.Exists(path));
        string other = Ui.TempFile("drawing2.png");
        Ui.AnswerFile(form, "picSaveFileDialog", other);
        Ui.Click(form, "画像保存ToolStripMenuItem");
        Assert.True(File.Exists(other));

        // A place that refuses the file warns instead of ending the program.
        Ui.AnswerMessage(DialogResult.OK, text => warning = text);
        // Creating a file under /sys fails on Linux, so the save throws.
        Ui.AnswerFile(form, "picSaveFileDialog", "/sys/kernel/drawing.png");
        Ui.Click(form, "画像保存ToolStripMenuItem");
        Assert.Contains("画像の保存に失敗しました", warning);
        form.Dispose();
    }

    [Fact]
    public void UnsavedFlagFollowsDrawSaveNewAndOpen()
    {
        Form1 form = Ui.Start();
        // Reads the form's dataNoSaved field on each call.
        Func<bool> unsaved = () => Ui.Get<bool>(form, "dataNoSaved");
        Assert.False(unsaved());
        Ui.Click(form, "drawButton");
        Assert.True(unsaved());
        string path = Ui.TempFile("flag.pbg");
        Save(form, path);
        Assert.False(unsaved());

        Ui.Click(form, "drawButton");
        // No declines saving before New, which still clears the flag.
        Ui.AnswerMessage(DialogResult.No);
        Ui.Click(form, "新規作成ToolStripMenuItem");
        Assert.False(unsaved());

        // Declining to save, then cancelling the open, keeps the design unsaved.
        Ui.Click(form, "drawButton");
        Ui.AnswerMessage(DialogResult.No);
        Ui.AnswerFile(form, "dataOpenFileDialog", "", "cancelButton");
        Ui.Click(form, "開くToolStripMenuItem");
        Assert.True(unsaved());
        // The question comes again because the design is still unsaved.
        Ui.AnswerMessage(DialogResult.No);
        Open(form, path);
        Assert.False(unsaved());

        // A place that refuses the file warns, and the design stays unsaved.
        Ui.Click(form, "drawButton");
        string warning = null;
        Ui.AnswerMessage(DialogResult.OK, text => warning = text);
        // A failed save must not clear the flag.
        Save(form, "/sys/kernel/pouch.pbg");
        Assert.Contains("保存に失敗しました", warning);
        Assert.True(unsaved());
        form.Dispose();
    }

    [Fact]
    public void ClosingAsksOnceAndSaves()
    {
        Form1 form = Ui.Start();
        Ui.Click(form, "drawButton");
        string path = Ui.TempFile("closing.pbg");
        Ui.AnswerMessage(DialogResult.Yes);
        Ui.AnswerFile(form, "dataSaveFileDialog", path);
        // Close asks once; Yes saves to the queued path before the form is disposed.
        form.Close();
        Assert.True(File.Exists(path));
        Assert.True(form.IsDisposed);
    }

    /// <summary>Runs a window on a thread of its own, as a second copy of the program would.</summary>
    static void OnOwnThread(Action run)
    {
        // Any exception from run is kept and checked on the calling thread by Assert.Null.
        Exception failure = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                run();
            }
            catch (Exception e)
            {
                failure = e;
            }
            finally
            {
                // In finally, so the thread's windows end even when run throws.
                Ui.End();
            }
        });
        // A background thread cannot keep the test process alive if it is still stuck after the
        // wait.
        thread.IsBackground = true;
        // Windows Forms needs a single-threaded apartment.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // Fails the test if the thread has not ended within 60 seconds.
        Assert.True(thread.Join(TimeSpan.FromSeconds(60)));
        Assert.Null(failure);
    }

    [Fact]
    public void ExitAsksOnlyOnce()
    {
        // Application.Exit ends the message loop of its thread, so this runs on a thread of its own.
        Ui.End();
        OnOwnThread(() =>
        {
            Form1 form = Ui.Start();
            Ui.Click(form, "drawButton");
            // A second question would stay unanswered, and the thread would not end in time.
            int questions = 0;
            // Counts each question and answers it with No.
            Ui.AnswerMessage(DialogResult.No, text => questions++);
            Ui.Click(form, "終了ToolStripMenuItem");
            Assert.Equal(1, questions);
            Assert.True(form.IsDisposed);
        });
    }

    [Fact]
    public void SecondCopyClosesItself()
    {
        Form1 first = Ui.Start();
        Form1 second = null;
        // The second form, started on its own thread, must be disposed by the time that thread
        // ends, while the first stays open.
        OnOwnThread(() => second = Ui.Start());
        Assert.True(second.IsDisposed);
        Assert.False(first.IsDisposed);
        Ui.End();
    }
}

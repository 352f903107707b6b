using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Pouch;
using Xunit;

// One form at a time: the tests drive WinForms on the thread that runs them.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 as a user would: clicks its controls, so the handlers run through the wiring of
/// InitializeComponent, and answers the modal dialogs that a step opens.
/// </summary>
static class Ui
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    [ThreadStatic]
    static Form1 last;

    /// <summary>Starts the program's main window as Main does, and shows it.</summary>
    public static Form1 Start()
    {
        End();
        last = new Form1();
        last.Show();
        Application.DoEvents();
        return last;
    }

    /// <summary>
    /// Ends this thread's last window as the end of its process would: the single-start mutex
    /// that Form1_Load took is released, so the next test starts as a first copy.
    /// </summary>
    public static void End()
    {
        if (last != null)
        {
            using (Mutex mutex = new Mutex(false, "pouch"))
            {
                try
                {
                    mutex.ReleaseMutex();
                }
                catch (ApplicationException)
                {
                    // This window was refused by the guard and holds nothing.
                }
            }
            last.Dispose();
            last = null;
        }
    }

    public static T Get<T>(object owner, string name)
    {
        for (Type type = owner.GetType(); type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
        }
        throw new MissingFieldException(owner.GetType().Name, name);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        try
        {
            return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>A click on any control or menu item, through its Click event.</summary>
    public static void Click(Form1 form, string name)
    {
        object target = Get<object>(form, name);
        if (target is ToolStripItem item)
        {
            item.PerformClick();
        }
        else
        {
            Call(target, "OnClick", EventArgs.Empty);
        }
        Application.DoEvents();
    }

    /// <summary>Selects an item of a list and clicks it.</summary>
    public static void ClickItem(Form1 form, string list, int index)
    {
        Control control = Get<Control>(form, list);
        if (control.Parent is TabPage page)
        {
            ((TabControl)page.Parent).SelectedTab = page;
        }
        if (control is ListView view)
        {
            view.Items[index].Selected = true;
        }
        else
        {
            ((ListBox)control).SelectedIndex = index;
        }
        Click(form, list);
    }

    /// <summary>
    /// Runs answer on the dialog that find returns, once it has been on screen for a moment, so
    /// that its own loop runs and it has filled itself in, as before a person's answer.
    /// </summary>
    public static void WhenShown(Func<Form> find, Action<Form> answer)
    {
        Timer timer = new Timer() { Interval = 50 };
        int shownTicks = 0;
        timer.Tick += (sender, e) =>
        {
            Form dialog = find();
            if (dialog == null || !dialog.Visible)
            {
                shownTicks = 0;
            }
            else if (++shownTicks == 6)
            {
                timer.Dispose();
                answer(dialog);
            }
        };
        timer.Start();
        Watchdog.Start();
    }

    static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();

    /// <summary>Closes any modal dialog that stays open for ten seconds, so no test waits for a person.</summary>
    static readonly Timer Watchdog = MakeWatchdog();

    static Timer MakeWatchdog()
    {
        Timer timer = new Timer() { Interval = 500 };
        timer.Tick += (sender, e) =>
        {
            List<Form> modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
            foreach (Form gone in seen.Keys.Except(modal).ToList())
            {
                seen.Remove(gone);
            }
            foreach (Form open in modal)
            {
                if (!seen.ContainsKey(open))
                {
                    seen[open] = DateTime.Now;
                }
                else if (DateTime.Now - seen[open] > TimeSpan.FromSeconds(10))
                {
                    open.DialogResult = DialogResult.Cancel;
                    open.Close();
                }
            }
        };
        return timer;
    }

    /// <summary>The form of one of Form1's common dialogs (colour, font, file, print).</summary>
    public static Func<Form> DialogOf(Form1 form, string dialog)
    {
        return () => Get<Form>(Get<CommonDialog>(form, dialog), "form");
    }

    /// <summary>Answers the next message box with the button that gives result.</summary>
    public static void AnswerMessage(DialogResult result, Action<string> text = null)
    {
        WhenShown(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"), box =>
        {
            text?.Invoke(Get<string>(box, "msgbox_text"));
            Get<Button[]>(box, "buttons").First(b => b != null && b.Text.Replace("&", "") == result.ToString()).PerformClick();
        });
    }

    /// <summary>Types a colour into the colour dialog and presses OK, or the button named.</summary>
    public static void AnswerColor(Form1 form, Color color, string button = "okButton")
    {
        ColorDialog dialog = Get<ColorDialog>(form, "colorDialog");
        WhenShown(DialogOf(form, "colorDialog"), shown =>
        {
            Type(Get<TextBox>(dialog, "redTextBox"), color.R.ToString());
            Type(Get<TextBox>(dialog, "greenTextBox"), color.G.ToString());
            Type(Get<TextBox>(dialog, "blueTextBox"), color.B.ToString());
            Get<Button>(dialog, button).PerformClick();
        });
    }

    /// <summary>Types a path into a file dialog and presses its open or save button, or the button named.</summary>
    public static void AnswerFile(Form1 form, string dialog, string path, string button = "openSaveButton")
    {
        FileDialog fileDialog = Get<FileDialog>(form, dialog);
        WhenShown(DialogOf(form, dialog), shown =>
        {
            Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
            Get<Button>(fileDialog, button).PerformClick();
        });
    }

    static void Type(TextBox box, string text)
    {
        Call(box, "OnGotFocus", EventArgs.Empty);
        Call(box, "OnKeyPress", new KeyPressEventArgs(text[0]));
        box.Text = text;
        Call(box, "OnLostFocus", EventArgs.Empty);
    }

    /// <summary>The pixel of the shown drawing at a point given in millimetres on the sheet.</summary>
    public static Color Pixel(Form1 form, float x, float y)
    {
        Bitmap drawing = (Bitmap)Get<PictureBox>(form, "DrawShowBox").Image;
        // DrawPouch shifts the drawing by printX, printY (5 mm) and keeps it at 100 dpi.
        return drawing.GetPixel((int)Math.Round((x + 5f) * 100f / 25.4f), (int)Math.Round((y + 5f) * 100f / 25.4f));
    }

    /// <summary>Whether any pixel of the drawing inside a rectangle given in millimetres matches.</summary>
    public static bool AnyPixel(Form1 form, float x1, float y1, float x2, float y2, Func<Color, bool> match)
    {
        for (float y = y1; y <= y2; y += 0.25f)
        {
            for (float x = x1; x <= x2; x += 0.25f)
            {
                if (match(Pixel(form, x, y)))
                {
                    return true;
                }
            }
        }
        return false;
    }

    public static string TempFile(string name)
    {
        string folder = Path.Combine(Path.GetTempPath(), "pouch-tests");
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, name);
        File.Delete(path);
        return path;
    }
}

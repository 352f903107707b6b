using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Pouch
{
    /// <summary>
    /// バージョン情報: the program's title, version and copyright from the assembly's attributes.
    /// </summary>
    public class AboutBox : Form
    {
        private Label titleLabel;
        private Label versionLabel;
        private Label copyrightLabel;
        private Button okButton;

        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;

            this.titleLabel = new Label() { AutoSize = true, Location = new Point(20, 20), Text = title };
            this.titleLabel.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
            this.versionLabel = new Label() { AutoSize = true, Location = new Point(20, 56), Text = "バージョン " + assembly.GetName().Version };
            this.copyrightLabel = new Label() { AutoSize = true, Location = new Point(20, 80), Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright };
            this.okButton = new Button() { DialogResult = DialogResult.OK, Location = new Point(200, 112), Size = new Size(80, 26), Text = "OK" };

            this.AcceptButton = this.okButton;
            // With one button as both AcceptButton and CancelButton, Enter and Esc each close the
            // dialog with DialogResult.OK.
            this.CancelButton = this.okButton;
            this.ClientSize = new Size(300, 150);
            this.Controls.AddRange(new Control[] { this.titleLabel, this.versionLabel, this.copyrightLabel, this.okButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = title + " のバージョン情報";
        }
    }
}

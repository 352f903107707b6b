/*
 * Print preview dialog: a preview filling the window above a bar with a copies box from 1 to 99,
 * an orientation label, and Print and Cancel buttons. These buttons close it with DialogResult OK
 * or Cancel. The caller reads the public copies and orientation controls afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Pouch
{
    /// <summary>
    /// 印刷プレビュー: shows the document, takes the number of copies and closes with OK (print)
    /// or Cancel.
    /// </summary>
    public class printForm : Form
    {
        public PrintPreviewControl printPreviewControl;
        public NumericUpDown copiesNumericUpDown;
        public Label orientationValueLabel;
        private Label copiesLabel;
        private Label orientationLabel;
        private Button printButton;
        private Button cancelButton;
        private Panel bottomPanel;
        /// <summary>
        /// Holds the document's own controller from showing to hiding. It is null until the form is
        /// first shown.
        /// </summary>
        private PrintController documentController;

        public printForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each showing makes the preview afresh from the document. Mono's preview control uses the
        /// document's print controller where a print dialog left one, and leaves its own there, so
        /// the document has none while the preview is made and gets its own back on closing, as
        /// .NET does.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // Document must be set before the form is shown, because both branches use it.
            if (Visible)
            {
                // Saved before clearing so the hidden branch can put the same controller back.
                documentController = printPreviewControl.Document.PrintController;
                printPreviewControl.Document.PrintController = null;
                // Forces the pages to be made again from the document's current state.
                printPreviewControl.InvalidatePreview();
            }
            else
            {
                printPreviewControl.Document.PrintController = documentController;
            }
            base.OnVisibleChanged(e);
        }

        private void InitializeComponent()
        {
            this.printPreviewControl = new PrintPreviewControl();
            this.bottomPanel = new Panel();
            this.copiesLabel = new Label();
            this.copiesNumericUpDown = new NumericUpDown();
            this.orientationLabel = new Label();
            this.orientationValueLabel = new Label();
            this.printButton = new Button();
            this.cancelButton = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();

            this.printPreviewControl.Dock = DockStyle.Fill;
            this.printPreviewControl.Name = "printPreviewControl";
            this.printPreviewControl.Zoom = 0.4;

            this.bottomPanel.Controls.Add(this.copiesLabel);
            this.bottomPanel.Controls.Add(this.copiesNumericUpDown);
            this.bottomPanel.Controls.Add(this.orientationLabel);
            this.bottomPanel.Controls.Add(this.orientationValueLabel);
            this.bottomPanel.Controls.Add(this.printButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Dock = DockStyle.Bottom;
            this.bottomPanel.Size = new Size(480, 40);

            this.copiesLabel.AutoSize = true;
            this.copiesLabel.Location = new Point(10, 13);
            this.copiesLabel.Text = "部数";
            this.copiesNumericUpDown.Location = new Point(50, 10);
            this.copiesNumericUpDown.Minimum = 1;
            this.copiesNumericUpDown.Maximum = 99;
            this.copiesNumericUpDown.Name = "copiesNumericUpDown";
            this.copiesNumericUpDown.Size = new Size(50, 19);
            this.copiesNumericUpDown.Value = 1;
            this.orientationLabel.AutoSize = true;
            this.orientationLabel.Location = new Point(120, 13);
            this.orientationLabel.Text = "用紙の向き";
            this.orientationValueLabel.AutoSize = true;
            this.orientationValueLabel.Location = new Point(200, 13);
            this.orientationValueLabel.Name = "orientationValueLabel";
            this.orientationValueLabel.Text = "縦";

            this.printButton.DialogResult = DialogResult.OK;
            this.printButton.Location = new Point(290, 8);
            this.printButton.Name = "printButton";
            this.printButton.Size = new Size(85, 24);
            this.printButton.Text = "印刷...";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(385, 8);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(85, 24);
            this.cancelButton.Text = "キャンセル";

            this.AcceptButton = this.printButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(480, 640);
            this.Controls.Add(this.printPreviewControl);
            this.Controls.Add(this.bottomPanel);
            this.MinimizeBox = false;
            this.Name = "printForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "印刷プレビュー";
            ((System.ComponentModel.ISupportInitialize)(this.copiesNumericUpDown)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

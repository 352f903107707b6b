/*
 * Loads a saved design from a binary .pbg file into the shared pouchData and frontData objects,
 * then copies those values into the form's controls. It also handles the File, View and Help
 * menus, printing, image export and several toggle controls. pouchData holds the outer size, type,
 * colours and pattern, and frontData holds the front picture, text and decorations. Handlers
 * change these objects and then call ObjectFrompouchData or ObjectFromFrontData to bring the
 * controls back in line. The dataNoSaved flag is shared by opening, new, exit and form closing,
 * and each of them offers SaveData first when it is set. A named mutex taken at load makes a
 * second running copy close itself.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;

namespace Pouch
{
    public partial class Form1 : Form
    {

        #region メソッド ###############################################################################################################

        #region メソッド ファイル入出力 ---------------------------------------------------------------------------

        /// <summary>
        /// ポチ袋データーを開く
        /// </summary>
        public void OpenData()
        {
            // Both are declared outside the try so that the finally block can close the reader
            // whether the reads succeed or fail.
            FileStream fs = null;
            BinaryReader br = null;

            // The offer to save comes before the file dialog. Answering No drops the unsaved work
            // only if a file is then actually opened, because a cancelled dialog leaves both data
            // objects untouched.
            if (dataNoSaved)
            {
                if (MessageBox.Show("ポチ袋のデーターが保存されていません。\nデーター保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveData();
                }
            }


            // The dialog starts in the user's documents folder with a default name and only .pbg
            // files listed.
            dataOpenFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dataOpenFileDialog.FileName = "pouch.pbg";
            dataOpenFileDialog.Filter = "ポチ袋データ(*.pbg)|*.pbg";

            // ダイアログを表示する
            dataOpenFileDialog.CheckPathExists = true;
            dataOpenFileDialog.Title = "ポチ袋データーファイルを開く";

            // Everything below runs only on OK, so cancelling leaves the current design and the
            // dataNoSaved flag unchanged.
            if (dataOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The first pattern list's selection is cleared before loading, so the item
                    // picked below from patternNo is the one left selected there.
                    patternListBox.SelectedItems.Clear();
                    fs = new FileStream(dataOpenFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    br = new BinaryReader(fs);

                    // Each value is read with a fixed type and in a fixed order, so this sequence
                    // is the file layout. Adding, dropping or reordering one read shifts every
                    // field after it. A file that ends early throws EndOfStreamException, which is
                    // an IOException and is caught below.
                    pouchData.width = br.ReadSingle();
                    pouchData.height = br.ReadSingle();
                    pouchData.type = br.ReadBoolean();
                    pouchData.lineColorPanel_R = br.ReadByte();
                    pouchData.lineColorPanel_G = br.ReadByte();
                    pouchData.lineColorPanel_B = br.ReadByte();
                    pouchData.bendLineColorPanel_R = br.ReadByte();
                    pouchData.bendLineColorPanel_G = br.ReadByte();
                    pouchData.bendLineColorPanel_B = br.ReadByte();
                    pouchData.paintEnabled = br.ReadBoolean();
                    pouchData.colorPanel_R = br.ReadByte();
                    pouchData.colorPanel_G = br.ReadByte();
                    pouchData.colorPanel_B = br.ReadByte();
                    pouchData.patternEnabled = br.ReadBoolean();
                    pouchData.patternNo = br.ReadInt32();
                    pouchData.pattSize = br.ReadSingle();
                    pouchData.pattRotate = br.ReadSingle();
                    // ReadString reads a length-prefixed string, so names of any length keep the
                    // later fields aligned.
                    pouchData.patFileName = br.ReadString();
                    pouchData.patternColor1Panel_R = br.ReadByte();
                    pouchData.patternColor1Panel_G = br.ReadByte();
                    pouchData.patternColor1Panel_B = br.ReadByte();
                    pouchData.patternColor2Panel_R = br.ReadByte();
                    pouchData.patternColor2Panel_G = br.ReadByte();
                    pouchData.patternColor2Panel_B = br.ReadByte();

                    // The picture itself is not in the file, only its path, which is reopened
                    // further down.
                    frontData.PicEnabled = br.ReadBoolean();
                    frontData.PicFileName = br.ReadString();
                    frontData.PicPosition = br.ReadInt32();
                    frontData.PicRotate = br.ReadInt32();
                    frontData.PicRatio = br.ReadBoolean();
                    frontData.StrEnabled = br.ReadBoolean();
                    // The font parts are read into locals and turned into a Font only after every
                    // field has been read. A font that cannot be built then does not disturb the
                    // read position.
                    String strFontFam = br.ReadString();
                    float strFontSize = br.ReadSingle();
                    Boolean strFontBold = br.ReadBoolean();
                    Boolean strFontItalic = br.ReadBoolean();
                    Boolean strFontStrikeout = br.ReadBoolean();
                    Boolean strFontUnderline = br.ReadBoolean();
                    frontData.Str = br.ReadString();
                    frontData.StrRotate = br.ReadBoolean();
                    frontData.StrPosition = br.ReadInt32();
                    // DifferencePoint is assigned field by field, so it must be a settable
                    // location such as a field, not a property returning a copy.
                    frontData.DifferencePoint.X = br.ReadSingle();
                    frontData.DifferencePoint.Y = br.ReadSingle();
                    frontData.StrColorPanel_R = br.ReadByte();
                    frontData.StrColorPanel_G = br.ReadByte();
                    frontData.StrColorPanel_B = br.ReadByte();
                    frontData.StrFrameEnabled = br.ReadBoolean();
                    frontData.StrFrameColorPanel_R = br.ReadByte();
                    frontData.StrFrameColorPanel_G = br.ReadByte();
                    frontData.StrFrameColorPanel_B = br.ReadByte();
                    frontData.StrShadowEnabled = br.ReadBoolean();
                    frontData.StrShadowDot = br.ReadSingle();
                    frontData.StrShadowColorPanel_R = br.ReadByte();
                    frontData.StrShadowColorPanel_G = br.ReadByte();
                    frontData.StrShadowColorPanel_B = br.ReadByte();
                    frontData.StrGradeEnabled = br.ReadBoolean();
                    frontData.GradeDirection = br.ReadInt32();
                    frontData.StrGradeColor1Panel_R = br.ReadByte();
                    frontData.StrGradeColor1Panel_G = br.ReadByte();
                    frontData.StrGradeColor1Panel_B = br.ReadByte();
                    frontData.StrGradeColor2Panel_R = br.ReadByte();
                    frontData.StrGradeColor2Panel_G = br.ReadByte();
                    frontData.StrGradeColor2Panel_B = br.ReadByte();
                    frontData.nosiEnabled = br.ReadBoolean();
                    frontData.nosiType = br.ReadInt32();
                    frontData.mizuhikiEnabled = br.ReadBoolean();
                    frontData.mizuhikiType = br.ReadInt32();
                    frontData.lighteningEnabled = br.ReadBoolean();
                    frontData.lighteningDegree = br.ReadInt32();

                    // A family or size that Font rejects is treated as an incompatible file: the
                    // user is warned and the data is reset.
                    try
                    {
                        // Each later test checks more flags than the earlier ones and overwrites
                        // the font, so the last test that matches always has exactly the set
                        // flags. Example: for bold and strikeout, Bold, then Strikeout, then
                        // Bold|Strikeout is built, and no later test matches.
                        frontData.StrFont = new Font(strFontFam, strFontSize);

                        if (strFontBold == true)
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold);
                        }
                        if (strFontItalic == true)
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Italic);
                        }
                        if (strFontStrikeout == true)
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Strikeout);
                        }
                        if (strFontUnderline == true)
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Underline);
                        }
                        if ((strFontBold == true) && (strFontItalic == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Italic);
                        }
                        if ((strFontBold == true) && (strFontStrikeout == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Strikeout);
                        }
                        if ((strFontBold == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Underline);
                        }
                        if ((strFontItalic == true) && (strFontStrikeout == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Italic | FontStyle.Strikeout);
                        }
                        if ((strFontItalic == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Italic | FontStyle.Underline);
                        }
                        if ((strFontStrikeout == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Underline | FontStyle.Strikeout);
                        }
                        if ((strFontBold == true) && (strFontItalic == true) && (strFontStrikeout == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout);
                        }
                        if ((strFontBold == true) && (strFontItalic == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        }
                        if ((strFontItalic == true) && (strFontStrikeout == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);
                        }
                        if ((strFontBold == true) && (strFontStrikeout == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout);
                        }
                        if ((strFontBold == true) && (strFontItalic == true) && (strFontStrikeout == true) && (strFontUnderline == true))
                        {
                            frontData.StrFont = new Font(strFontFam, strFontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout);
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("ポチ袋データーの互換性がありません。\n読込を中止します。",
                            "警告");
                        // InitializeData resets both data objects after a partial read, so
                        // half-loaded values are not kept. The return still passes through the
                        // outer finally, which closes the reader.
                        InitializeData();
                        return;
                    }

                    // The name is recorded only after every field has been read and the font has
                    // been built.
                    dataFileName = dataOpenFileDialog.FileName;

                }
                catch (Exception exc) when (exc is IOException || exc is UnauthorizedAccessException)
                {
                    MessageBox.Show("ポチ袋データーの互換性がありません。\n読込を中止します。",
                        "警告");
                    InitializeData();
                    return;
                }
                finally
                {
                    // Closing the BinaryReader also closes the FileStream under it.
                    br?.Close();
                }

                try
                {
                    // The colour panels take the bytes read above. Any byte is a valid colour
                    // part, so every stored value gives a colour.
                    colorPanel.BackColor = Color.FromArgb(pouchData.colorPanel_R,
                                                            pouchData.colorPanel_G,
                                                            pouchData.colorPanel_B);
                    lineColorPanel.BackColor = Color.FromArgb(pouchData.lineColorPanel_R,
                                                            pouchData.lineColorPanel_G,
                                                            pouchData.lineColorPanel_B);
                }
                catch (IOException)
                {
                    MessageBox.Show("ポチ袋データーの互換性がありません。\n読込を中止します。",
                        "警告");
                    InitializeData();
                    return;
                }
                finally
                {
                    br?.Close();
                }

                try
                {
                    colorPanel.BackColor = Color.FromArgb(pouchData.colorPanel_R,
                                                            pouchData.colorPanel_G,
                                                            pouchData.colorPanel_B);
                    bendColorPanel.BackColor = Color.FromArgb(pouchData.bendLineColorPanel_R,
                                                            pouchData.bendLineColorPanel_G,
                                                            pouchData.bendLineColorPanel_B);
                }
                catch (IOException)
                {
                    MessageBox.Show("ポチ袋データーの互換性がありません。\n読込を中止します。",
                        "警告");
                    InitializeData();
                    return;
                }


                // The picture is reloaded from its stored path. If that file is gone or
                // unreadable, the user is warned and the picture is switched off instead of the
                // whole load failing.
                if (frontData.PicEnabled == true)
                {
                    try
                    {
                        FRPictureBox.Image = new Bitmap(frontData.PicFileName);

                        // These are the same controls that picCheckBox_Click enables for a
                        // picture.
                        pictureLoadButton.Enabled = true;
                        keepRatioRadioButton.Enabled = true;
                        stretchRadioButton.Enabled = true;
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("画像の読み込みに失敗しました", "警告");
                        frontData.PicEnabled = false;
                    }
                }

                // patternNo packs the list and the row together: 0–99 is a row of the first list,
                // 100–199 of the second and 200 and up of the third. Example: 137 selects row 37
                // of patternListBox2.
                if (pouchData.patternNo < 100)
                {
                    this.patternListBox.Items[pouchData.patternNo].Selected = true;
                }

                if ((pouchData.patternNo > 99) && (pouchData.patternNo < 200))
                {
                    this.patternListBox2.Items[pouchData.patternNo - 100].Selected = true;
                }

                if (pouchData.patternNo > 199)
                {
                    this.patternListBox3.Items[pouchData.patternNo - 200].Selected = true;
                }

                // The check boxes are set only when their flag is on. When it is off, they keep
                // their current state.
                if (frontData.nosiEnabled == true)
                {
                    nosiCheck.Checked = true;
                }

                if (frontData.mizuhikiEnabled == true)
                {
                    mizuhikiCheck.Checked = true;
                }

                // The stored type numbers are used directly as item indexes in the check lists.
                nosiList.SetItemChecked(frontData.nosiType, true);
                mizuhikiList.SetItemChecked(frontData.mizuhikiType, true);

                if (frontData.lighteningEnabled == true)
                {
                    lighteningCheck.Checked = true;
                }

                // SlideControl steps down by one from the value it is given, so one above the
                // stored degree sets that degree, the label's image and whiteColor_A by its rule.
                SlideControl(frontData.lighteningDegree + 1, true);

                // PattSizeFromTrackBar maps position p to the size 0.4 + 0.1 * p, so the position
                // is (size - 0.4) * 10, rounded because 1.0 - 0.4 is not exactly 0.6 in float.
                // Example: a size of 1.0 gives position 6.
                pattSizeBar.Value = (int)Math.Round((pouchData.pattSize - 0.4f) * 10f);

                // Both branches mirror those of strCheckBox_Click, so the text controls match the
                // loaded flag without raising that handler.
                if (frontData.StrEnabled == true)
                {
                    strCheckBox.Checked = true;
                    textBox.Enabled = true;
                    fontSetButton.Enabled = true;
                    frameCheckBox.Enabled = true;
                    frameColorButton.Enabled = true;
                    lineSizeNumeric.Enabled = true;
                    shadowCheckBox.Enabled = true;
                    shadowColorButton.Enabled = true;
                    shadowNumeric.Enabled = true;
                    lineSizeNumeric.Enabled = true;
                    frontData.StrEnabled = true;
                    strLeftSpaceNumeric.Enabled = true;
                    strUpSpaceNumeric.Enabled = true;
                }
                else
                {
                    strCheckBox.Checked = false;
                    textBox.Enabled = false;
                    fontSetButton.Enabled = false;
                    frameCheckBox.Enabled = false;
                    frameColorButton.Enabled = false;
                    lineSizeNumeric.Enabled = false;
                    shadowCheckBox.Enabled = false;
                    shadowColorButton.Enabled = false;
                    shadowNumeric.Enabled = false;
                    frontData.StrEnabled = false;
                    strLeftSpaceNumeric.Enabled = false;
                    strUpSpaceNumeric.Enabled = false;
                }

                // After a load, the front face is the one in use.
                faceNo = Face.Front;


                // The stored sizes are floats, and the fraction is dropped when they are shown in
                // the numeric boxes. Example: 65.7 is shown as 65.
                // The widest maximum first, so a ポチ袋 width also fits while a 箸袋 is shown;
                // ObjectFrompouchData then sets the maximum of the opened type.
                widthNumeric.Maximum = 95;
                widthNumeric.Value = (int)pouchData.width;
                heightNumeric.Value = (int)pouchData.height;

                // The picture box background follows the loaded paint colour.
                pictureImgBox.BackColor = colorPanel.BackColor;

                paintCheckBox.Checked = pouchData.paintEnabled;
                patternCheckBox.Checked = pouchData.patternEnabled;

                // Only the on state is applied here. ObjectFrompouchData, called from the open
                // menu item, brings the other pouch controls in line.
                if (pouchData.patternEnabled == true)
                {
                    patternListBox.Enabled = true;
                    patternListBox2.Enabled = true;
                    patternListBox3.Enabled = true;
                    patternColor1SetButton.Enabled = true;
                    patternColor2SetButton.Enabled = true;
                }

                // This copies the loaded frontData into the front-face controls.
                ObjectFromFrontData();

                // The reader has already closed this stream. Closing it again does nothing.
                fs.Close();

                dataFileName = dataOpenFileDialog.FileName;
                // A design just read from disk matches its file, so it counts as saved.
                dataNoSaved = false;
			}
        }

        #endregion

        #region メソッド メニューアイテムClick ファイル---------------------------------------------------------------------------
        /// <summary>
        /// 新規作成
        /// </summary>
        private void 新規作成ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {

            // This is the same save offer as in OpenData. Answering No drops the current design.
            if (dataNoSaved)
            {
                if (MessageBox.Show("ポチ袋のデーターが保存されていません。\nデーター保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveData();
                }
            }

            // Both data objects are reset first, then the controls, and only then are the controls
            // filled from the fresh data. Filling them earlier would show the old values.
            InitializeData();

            InitializeObject();

            ObjectFrompouchData();

            ObjectFromFrontData();

            // DrawPouch marks the design as unsaved, so the flag is cleared after it. Otherwise a
            // blank design would ask to be saved.
            DrawPouch();

            dataNoSaved = false;
        }

        /// <summary>
        /// 開く
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, OpenData changes nothing, and the design is redrawn
            // with its unsaved flag as it was.
            OpenData();
            bool noSaved = dataNoSaved;

            ObjectFrompouchData();

            // DrawPouch marks the design as unsaved, so the flag that OpenData left is put back
            // after it.
            DrawPouch();
            dataNoSaved = noSaved;

        }

        /// <summary>
        /// 保存
        /// </summary>
        private void 保存ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// 印刷プレビュー
        /// </summary>
        private void 印刷プレビューToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // The preview is always shown in portrait, and the label in the print form says so.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = false;
            this.printForm.orientationValueLabel.Text = "縦";

            // The copy count moves from the print form into the printer settings both before the
            // preview and after it, so a count changed in the preview is the one printed.
            printDialog.PrinterSettings.Copies = (short)this.printForm.copiesNumericUpDown.Value;
            this.printForm.printPreviewControl.Document = printDocument;


            // Cancel, or any result other than OK, ends here without printing.
            DialogResult dRet = this.printForm.ShowDialog();

            if (dRet == DialogResult.Cancel)
            {
            } else if (dRet == DialogResult.OK) {
                printDialog.PrinterSettings.Copies = (short)this.printForm.copiesNumericUpDown.Value;

                // The standard print dialog still has to be confirmed before anything is sent to
                // the printer.
                dRet = printDialog.ShowDialog();

                if (dRet == DialogResult.OK){
                    printDocument.Print();
                }
                else
                {
                }
            }
            else
            {
            }

        }

        /// <summary>
        /// 印刷
        /// </summary>
        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing goes straight to the print dialog, without a preview, and prints only on
            // OK.
            DialogResult dRet = printDialog.ShowDialog();

            if (dRet == DialogResult.OK)
            {
                printDocument.Print();
            }
            else
            {
                //なにもしない
            }
        }

        /// <summary>
        /// 印刷ドキュメント イベント　ページ印刷
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The on-screen design image is drawn once, at the page's top-left margin.
            // HasMorePages is left false, so each copy is a single page.
            e.Graphics.DrawImage(DrawShowBox.Image,
                                printDocument.DefaultPageSettings.Margins.Left,
                                printDocument.DefaultPageSettings.Margins.Top);
        }

		/// <summary>
		/// フォームののロードイベント
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			//2重起動防止
			mutex = new System.Threading.Mutex(false, "pouch");
			// WaitOne with a zero timeout returns at once, and false means another running copy
			// already owns the named mutex. This form then closes itself, which also raises
			// FormClosing.
			if (mutex.WaitOne(0, false) == false)
			{
				this.Close();
			}
		}

        /// <summary>
        /// フォームのクローズイベント
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close, including Application.Exit from the Exit menu item. That
            // handler clears the flag first, so the user is asked only once.
            if (dataNoSaved)
            {
                if (MessageBox.Show("ポチ袋のデーターが保存されていません。\nデーター保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveData();
                }
            }
            //2重起動防止
            mutex.Close();
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void 終了ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {
            // The flag is cleared whether or not the user saved. The FormClosing raised by
            // Application.Exit then does not ask a second time.
            if (dataNoSaved)
            {
                if (MessageBox.Show("ポチ袋のデーターが保存されていません。\nデーター保存しますか？", "保存確認",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveData();                }
                dataNoSaved = false;
            }

            //2重起動防止
            mutex.Close();
            // Application.Exit closes every form, which runs Form1_FormClosing on the way out.
            Application.Exit();

        }
        #endregion

        #region メソッド メニューアイテムClick ビューワー-------------------------------------------------------

        /// <summary>
        /// グリッド表示メニューアイテムアクション
        /// </summary>
        private void グリッド表示ToolStripMenuItem_Click(System.Object sender, EventArgs e)
        {

            // The menu item's check mark is the grid's on/off state. It is flipped first because
            // GridDraw reads it.
            if (グリッド表示ToolStripMenuItem.Checked == true)
            {
                グリッド表示ToolStripMenuItem.Checked = false;
            }
            else
            {
                グリッド表示ToolStripMenuItem.Checked = true;
            }

            GridDraw();
        }

        private void 設定ツール表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark and the tool panel's visibility are flipped together, so the mark
            // always tells whether the panel is shown.
            if (設定ツール表示ToolStripMenuItem.Checked == true)
            {
                設定ツール表示ToolStripMenuItem.Checked = false;
                toolPanel.Visible = false;
            }
            else
            {
                設定ツール表示ToolStripMenuItem.Checked = true;
                toolPanel.Visible = true;
            }
        }
        #endregion

        #region メソッド メニューアイテムClick ヘルプ---------------------------------------------------------------
        /// <summary>
        /// 取扱説明書メニューアイテムアクション
        /// </summary>
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is a relative file name, so it is looked up from the current working directory
            // and opened with whatever program is associated with PDF files. Mono does not start
            // that program for a document, so on Linux xdg-open is given the same name.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "ポチ袋展開図作成取扱説明書.pdf");
            }
            else
            {
                Process.Start("ポチ袋展開図作成取扱説明書.pdf");
            }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the About box is
            // disposed here once it returns.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
            aboutBox.Dispose();
            
        }

        #endregion

        #region メソッド コントロールイベント---------------------------------------------------------------
        /// <summary>
        /// 塗りつぶしチェックボックス
        /// </summary>
        private void paintCheckBox_Click(System.Object sender, System.EventArgs e)
        {
            // The data flag, not the check box, decides the new state, and the box is then set to
            // match. Switching paint on also clears the pattern flag, but switching it off leaves
            // the pattern flag as it was.
            if (pouchData.paintEnabled == false)
            {
                paintCheckBox.Checked = true;
                pouchData.paintEnabled = true;
                pouchData.patternEnabled = false;
                colorSetButton.Enabled = true;
            } else {
                paintCheckBox.Checked = false;
                pouchData.paintEnabled = false;
                colorSetButton.Enabled = false;
            }

            // This refreshes the pouch controls from the changed flags.
            ObjectFrompouchData();
        }

        /// <summary>
        /// 模様チェックボックス
        /// </summary>
        private void patternCheckBox_Click(System.Object sender, System.EventArgs e)
        {
            // Pattern and paint exclude each other here. Turning the pattern on turns paint off,
            // and turning it off turns paint back on, so after this click exactly one of the two
            // is on.
            if (pouchData.patternEnabled == false)
            {
                patternCheckBox.Checked = true;
                paintCheckBox.Checked = false;
                patternColor1SetButton.Enabled = true;
                patternColor2SetButton.Enabled = true;
                patternListBox.Enabled = true;
                patternListBox2.Enabled = true;
                patternListBox3.Enabled = true;
                upButton.Enabled = true;
                downButton.Enabled = true;
                rotateUpDown.Enabled = true;
                pouchData.patternEnabled = true;
                pouchData.paintEnabled = false;
            }
            else
            {
                patternCheckBox.Checked = false;
                paintCheckBox.Checked = true;
                pouchData.paintEnabled = true;
                pouchData.patternEnabled = false;
                patternColor1SetButton.Enabled = false;
                patternColor2SetButton.Enabled = false;
                patternListBox.Enabled = false;
                patternListBox2.Enabled = false;
                patternListBox3.Enabled = false;
                upButton.Enabled = false;
                downButton.Enabled = false;
                rotateUpDown.Enabled = false;
            }

            ObjectFrompouchData();
        }

        /// <summary>
        /// 画像有効可チェックボックス
        /// </summary>
        private void picCheckBox_Click(System.Object sender, EventArgs e)
        {
            // The data flag decides the new state. The check box is set by hand each time so
            // that a click can also switch it off.
            if (frontData.PicEnabled == false)
            {
                picCheckBox.Checked = true;
                pictureLoadButton.Enabled = true;
                keepRatioRadioButton.Enabled = true;
                stretchRadioButton.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                frontData.PicEnabled = true;
            }
            else
            {
                picCheckBox.Checked = false;
                pictureLoadButton.Enabled = false;
                keepRatioRadioButton.Enabled = false;
                stretchRadioButton.Enabled = false;
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;
                frontData.PicEnabled = false;
            }
        }


        /// <summary>
        /// This toggles from frontData.StrEnabled, as the other check boxes do, and switches all
        /// the text, frame and shadow controls along with it.
        /// </summary>
        private void strCheckBox_Click(System.Object sender, EventArgs e)
        {
            if (frontData.StrEnabled == false)
            {
                strCheckBox.Checked = true;
                textBox.Enabled = true;
                fontSetButton.Enabled = true;
                frameCheckBox.Enabled = true;
                frameColorButton.Enabled = true;
                lineSizeNumeric.Enabled = true;
                shadowCheckBox.Enabled = true;
                shadowColorButton.Enabled = true;
                shadowNumeric.Enabled = true;
                lineSizeNumeric.Enabled = true;
                frontData.StrEnabled = true;
                strLeftSpaceNumeric.Enabled = true;
                strUpSpaceNumeric.Enabled = true;
            }
            else
            {
                strCheckBox.Checked = false;
                textBox.Enabled = false;
                fontSetButton.Enabled = false;
                frameCheckBox.Enabled = false;
                frameColorButton.Enabled = false;
                lineSizeNumeric.Enabled = false;
                shadowCheckBox.Enabled = false;
                shadowColorButton.Enabled = false;
                shadowNumeric.Enabled = false;
                frontData.StrEnabled = false;
                strLeftSpaceNumeric.Enabled = false;
                strUpSpaceNumeric.Enabled = false;
            }

            // Both refreshes run because the text flag affects the front-face controls and the
            // pouch view alike.
            ObjectFrompouchData();
            ObjectFromFrontData();
        }

        private void lineSizeNumeric_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is stored as a float, keeping its fraction, as the frame line
            // size.
            frontData.lineSize = (float)lineSizeNumeric.Value;
        }
        #endregion

        /// <summary>
        /// 画像保存メニューアイテム
        /// </summary>
        private void 画像保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The shown image is copied, and the copy is what gets saved and then disposed. This
            // leaves DrawShowBox's own image alone.
            Bitmap bmp = new Bitmap(DrawShowBox.Image);

            // ダイアログを表示する

            // Emptied first, so that a cancel after an earlier save leaves no name behind.
            picSaveFileDialog.FileName = "";
            picSaveFileDialog.ShowDialog();

            // An empty name covers both a cancelled dialog and a blank entry, and both get the
            // warning.
            if (picSaveFileDialog.FileName != "")
            {
                // GDI+ reports a place that refuses the file as a generic error.
                try
                {
                    bmp.Save(picSaveFileDialog.FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("画像の保存に失敗しました", "警告");
                }
            }
            else
            {
                MessageBox.Show("ファイル名を入力してください",
                       "警告");

            }

            // The bitmap copy is released on every path once saving is done or skipped.
            bmp.Dispose();
            picSaveFileDialog.Dispose();
        }

        /// <summary>
        /// 箸袋ラベル
        /// </summary>
        private void pouchTypeLabel_Click(object sender, EventArgs e)
        {
            // The label toggles the pouch type from the data flag. true means 箸袋, with width 38
            // and height 160 and a width limit of 45. false means ポチ袋, with 65 by 100 and a limit
            // of 95.
            if (pouchData.type == false)
            {
                typeNameLabel.ForeColor = Color.DeepPink;
                typeNameLabel.Text = "箸袋";
                pouchData.type = true;
                pouchTypeLabel.ImageIndex = 1;
                // The maximum is set before the value, so the new default width is within the
                // allowed range when it is assigned. Lowering it clamps the shown width, and the
                // ValueChanged handler writes that into pouchData.width, so it also comes before
                // the default size below.
                widthNumeric.Maximum = 45;
                pouchData.width = 38;
                pouchData.height = 160;
                widthNumeric.Value = (int)pouchData.width;
                heightNumeric.Value = (int)pouchData.height;
            }
            else
            {
                typeNameLabel.ForeColor = Color.Black;
                typeNameLabel.Text = "ポチ袋";
                pouchData.type = false;
                pouchTypeLabel.ImageIndex = 0;
                pouchData.width = 65;
                pouchData.height = 100;
                // The limit is raised before the new width is assigned, because 65 is above the 箸袋
                // limit of 45 and would be rejected. Raising a maximum never changes the shown
                // value.
                widthNumeric.Maximum = 95;
                widthNumeric.Value = (int)pouchData.width;
                heightNumeric.Value = (int)pouchData.height;
            }
        }

        /// <summary>
        /// 文字回転チェックボックス
        /// </summary>
        private void rotateCheck_Click(object sender, EventArgs e)
        {
            // The data flag decides the new state, and the check box is set to match it.
            if (frontData.StrRotate == false)
            {
                rotateCheck.Checked = true;
                frontData.StrRotate = true;
            }
            else
            {
                rotateCheck.Checked = false;
                frontData.StrRotate = false;
            }
        }


        /// <summary>
        /// 影のぼやけ具合変更
        /// </summary>
        private void shadowNumeric_ValueChanged(object sender, EventArgs e)
        {
            // The value is stored with its fraction as the shadow amount, as the frame size is.
            frontData.StrShadowDot = (float)shadowNumeric.Value;
        }


        /// <summary>
        /// 文字色ボタン
        /// </summary>
        private void strColorButton_Click(object sender, EventArgs e)
        {
            // The dialog starts at the current colour. Only OK copies its result back; Cancel
            // leaves the panel and the data as they were.
            colorDialog.Color = strColorPanel.BackColor;
            if (colorDialog.ShowDialog() != DialogResult.OK) return;
            strColorPanel.BackColor = colorDialog.Color;
            frontData.StrColorPanel_R = strColorPanel.BackColor.R;
            frontData.StrColorPanel_G = strColorPanel.BackColor.G;
            frontData.StrColorPanel_B = strColorPanel.BackColor.B;
            // The new text colour is pushed back out to the front-face controls.
            ObjectFromFrontData();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created non-control components and is null when there
            // are none. They are disposed only on an explicit Dispose, before the base form
            // releases its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}

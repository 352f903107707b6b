using System.Drawing;
using System.Windows.Forms;

namespace Pouch
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Creates every control and component, lays them out and wires the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.画像保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.グリッド表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ツール表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.DrawShowBox = new System.Windows.Forms.PictureBox();
            this.toolPanel = new System.Windows.Forms.Panel();
            this.moveLabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.toolExitButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.widthNumeric = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.heightNumeric = new System.Windows.Forms.NumericUpDown();
            this.pouchTypeLabel = new System.Windows.Forms.Label();
            this.typeNameLabel = new System.Windows.Forms.Label();
            this.lineColorPanel = new System.Windows.Forms.Panel();
            this.lineColorSetButton = new System.Windows.Forms.Button();
            this.bendColorPanel = new System.Windows.Forms.Panel();
            this.bendColorSetButton = new System.Windows.Forms.Button();
            this.drawButton = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.colorTabPage = new System.Windows.Forms.TabPage();
            this.colorGroupBox = new System.Windows.Forms.GroupBox();
            this.paintCheckBox = new System.Windows.Forms.CheckBox();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.colorSetButton = new System.Windows.Forms.Button();
            this.patternGroupBox = new System.Windows.Forms.GroupBox();
            this.patternCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.patternListBox = new System.Windows.Forms.ListView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.patternListBox2 = new System.Windows.Forms.ListView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.patternListBox3 = new System.Windows.Forms.ListView();
            this.patternColor1Panel = new System.Windows.Forms.Panel();
            this.patternColor1SetButton = new System.Windows.Forms.Button();
            this.patternColor2Panel = new System.Windows.Forms.Panel();
            this.patternColor2SetButton = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.downButton = new System.Windows.Forms.Button();
            this.pattSizeBar = new System.Windows.Forms.ProgressBar();
            this.upButton = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.rotateUpDown = new System.Windows.Forms.NumericUpDown();
            this.patternImgBox = new System.Windows.Forms.PictureBox();
            this.textureImgBox = new System.Windows.Forms.PictureBox();
            this.picTabPage = new System.Windows.Forms.TabPage();
            this.picCheckBox = new System.Windows.Forms.CheckBox();
            this.pictureLoadButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureImgBox = new System.Windows.Forms.PictureBox();
            this.FRPictureBox = new System.Windows.Forms.PictureBox();
            this.keepRatioRadioButton = new System.Windows.Forms.RadioButton();
            this.stretchRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.picRegularButton = new System.Windows.Forms.Button();
            this.picLeftButton = new System.Windows.Forms.Button();
            this.picRightButton = new System.Windows.Forms.Button();
            this.picDownButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.ArrowPicImg = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.picUpMoveButton = new System.Windows.Forms.Button();
            this.picLeftMoveButton = new System.Windows.Forms.Button();
            this.picCenterMoveButton = new System.Windows.Forms.Button();
            this.picRightMoveButton = new System.Windows.Forms.Button();
            this.picDownMoveButton = new System.Windows.Forms.Button();
            this.nosiCheck = new System.Windows.Forms.CheckBox();
            this.nosiList = new System.Windows.Forms.CheckedListBox();
            this.mizuhikiCheck = new System.Windows.Forms.CheckBox();
            this.mizuhikiList = new System.Windows.Forms.CheckedListBox();
            this.lighteningCheck = new System.Windows.Forms.CheckBox();
            this.lighteningDownButton = new System.Windows.Forms.Button();
            this.lighteningLabel = new System.Windows.Forms.Label();
            this.lighteningUpButton = new System.Windows.Forms.Button();
            this.strInTabPage = new System.Windows.Forms.TabPage();
            this.strCheckBox = new System.Windows.Forms.CheckBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.fontSetButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.fontNameBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.fontSizeBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.fontStyleBox = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.fontDecoBox = new System.Windows.Forms.TextBox();
            this.strColorPanel = new System.Windows.Forms.Panel();
            this.strColorButton = new System.Windows.Forms.Button();
            this.switchLabel = new System.Windows.Forms.Label();
            this.hvLabel = new System.Windows.Forms.Label();
            this.rotateCheck = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.strUpMoveButton = new System.Windows.Forms.Button();
            this.strLeftMoveButton = new System.Windows.Forms.Button();
            this.strCenterMoveButton = new System.Windows.Forms.Button();
            this.strRightMoveButton = new System.Windows.Forms.Button();
            this.strDownMoveButton = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.strLeftSpaceNumeric = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.strUpSpaceNumeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.frameCheckBox = new System.Windows.Forms.CheckBox();
            this.frameColorPanel = new System.Windows.Forms.Panel();
            this.frameColorButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lineSizeNumeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.shadowCheckBox = new System.Windows.Forms.CheckBox();
            this.shadowColorPanel = new System.Windows.Forms.Panel();
            this.shadowColorButton = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.shadowNumeric = new System.Windows.Forms.NumericUpDown();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.picOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.patternOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.picSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.imagePatList = new System.Windows.Forms.ImageList(this.components);
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.switchImageList = new System.Windows.Forms.ImageList(this.components);
            this.nosiImageList = new System.Windows.Forms.ImageList(this.components);
            this.mizuhikiImageList = new System.Windows.Forms.ImageList(this.components);
            this.horizoImageList = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawShowBox)).BeginInit();
            this.toolPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
            this.tabControl.SuspendLayout();
            this.colorTabPage.SuspendLayout();
            this.colorGroupBox.SuspendLayout();
            this.patternGroupBox.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textureImgBox)).BeginInit();
            this.picTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImgBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRPictureBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPicImg)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.strInTabPage.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strLeftSpaceNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strUpSpaceNumeric)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSizeNumeric)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).BeginInit();
            this.SuspendLayout();
            //
            // image lists: the art is not part of the project, so each list holds blank images,
            // as many as the code indexes
            //
            this.imagePatList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagePatList.ImageSize = new System.Drawing.Size(32, 32);
            AddBlankImages(this.imagePatList, 9);
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
            AddBlankImages(this.imageList32, 4);
            this.switchImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.switchImageList.ImageSize = new System.Drawing.Size(40, 20);
            AddBlankImages(this.switchImageList, 2);
            this.horizoImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.horizoImageList.ImageSize = new System.Drawing.Size(60, 20);
            AddBlankImages(this.horizoImageList, 5);
            // Drawn at 96 dpi in millimetre units: 36 x 72 px is about 10 x 19 mm.
            this.nosiImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.nosiImageList.ImageSize = new System.Drawing.Size(36, 72);
            AddBlankImages(this.nosiImageList, 2);
            // 128 x 84 px is about 34 x 22 mm, the knot that DrawPouch centres on the front.
            this.mizuhikiImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.mizuhikiImageList.ImageSize = new System.Drawing.Size(128, 84);
            AddBlankImages(this.mizuhikiImageList, 7);
            //
            // menuStrip
            //
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1240, 24);
            this.menuStrip.TabIndex = 0;
            //
            // ファイルToolStripMenuItem
            //
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.toolStripSeparator1,
            this.画像保存ToolStripMenuItem,
            this.toolStripSeparator2,
            this.印刷プレビューToolStripMenuItem,
            this.印刷ToolStripMenuItem,
            this.toolStripSeparator3,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            this.新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            this.新規作成ToolStripMenuItem.Text = "新規作成(&N)";
            this.新規作成ToolStripMenuItem.Click += new System.EventHandler(this.新規作成ToolStripMenuItem_Click);
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Text = "開く(&O)...";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Text = "保存(&S)...";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.画像保存ToolStripMenuItem.Name = "画像保存ToolStripMenuItem";
            this.画像保存ToolStripMenuItem.Text = "画像保存(&I)...";
            this.画像保存ToolStripMenuItem.Click += new System.EventHandler(this.画像保存ToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
            this.印刷プレビューToolStripMenuItem.Text = "印刷プレビュー(&V)...";
            this.印刷プレビューToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューToolStripMenuItem_Click);
            this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            this.印刷ToolStripMenuItem.Text = "印刷(&P)...";
            this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            //
            // 表示ToolStripMenuItem
            //
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.グリッド表示ToolStripMenuItem,
            this.設定ツール表示ToolStripMenuItem});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            this.グリッド表示ToolStripMenuItem.Checked = true;
            this.グリッド表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.グリッド表示ToolStripMenuItem.Name = "グリッド表示ToolStripMenuItem";
            this.グリッド表示ToolStripMenuItem.Text = "グリッド表示(&G)";
            this.グリッド表示ToolStripMenuItem.Click += new System.EventHandler(this.グリッド表示ToolStripMenuItem_Click);
            this.設定ツール表示ToolStripMenuItem.Checked = true;
            this.設定ツール表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.設定ツール表示ToolStripMenuItem.Name = "設定ツール表示ToolStripMenuItem";
            this.設定ツール表示ToolStripMenuItem.Text = "設定ツール表示(&T)";
            this.設定ツール表示ToolStripMenuItem.Click += new System.EventHandler(this.設定ツール表示ToolStripMenuItem_Click);
            //
            // ヘルプToolStripMenuItem
            //
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取扱説明書ToolStripMenuItem,
            this.toolStripSeparator4,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            this.取扱説明書ToolStripMenuItem.Text = "取扱説明書(&M)";
            this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)...";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            //
            // panel
            //
            this.panel.AutoScroll = true;
            this.panel.BackColor = System.Drawing.Color.Gray;
            this.panel.Controls.Add(this.DrawShowBox);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 24);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1240, 876);
            this.panel.TabIndex = 1;
            //
            // DrawShowBox
            //
            this.DrawShowBox.BackColor = System.Drawing.Color.White;
            this.DrawShowBox.Location = new System.Drawing.Point(0, 0);
            this.DrawShowBox.Name = "DrawShowBox";
            this.DrawShowBox.Size = new System.Drawing.Size(869, 1198);
            this.DrawShowBox.TabIndex = 0;
            this.DrawShowBox.TabStop = false;
            //
            // toolPanel
            //
            this.toolPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolPanel.Controls.Add(this.tabControl);
            this.toolPanel.Controls.Add(this.groupBox1);
            this.toolPanel.Controls.Add(this.toolExitButton);
            this.toolPanel.Controls.Add(this.label6);
            this.toolPanel.Controls.Add(this.moveLabel);
            this.toolPanel.Location = new System.Drawing.Point(895, 30);
            this.toolPanel.Name = "toolPanel";
            this.toolPanel.Size = new System.Drawing.Size(334, 735);
            this.toolPanel.TabIndex = 2;
            //
            // moveLabel
            //
            this.moveLabel.BackColor = System.Drawing.Color.SteelBlue;
            this.moveLabel.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.moveLabel.ForeColor = System.Drawing.Color.White;
            this.moveLabel.Location = new System.Drawing.Point(0, 0);
            this.moveLabel.Name = "moveLabel";
            this.moveLabel.Size = new System.Drawing.Size(60, 22);
            this.moveLabel.TabIndex = 0;
            this.moveLabel.Text = "≡ 移動";
            this.moveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.moveLabel, "ドラッグで設定ツールを移動");
            this.moveLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveLabel_MouseDown);
            //
            // label6
            //
            this.label6.BackColor = System.Drawing.Color.SteelBlue;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(60, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 22);
            this.label6.TabIndex = 1;
            this.label6.Text = "設定ツール";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // toolExitButton
            //
            this.toolExitButton.Location = new System.Drawing.Point(304, 0);
            this.toolExitButton.Name = "toolExitButton";
            this.toolExitButton.Size = new System.Drawing.Size(28, 22);
            this.toolExitButton.TabIndex = 2;
            this.toolExitButton.Text = "×";
            this.toolTip.SetToolTip(this.toolExitButton, "設定ツールを閉じる");
            this.toolExitButton.Click += new System.EventHandler(this.設定ツール表示ToolStripMenuItem_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.widthNumeric);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.heightNumeric);
            this.groupBox1.Controls.Add(this.pouchTypeLabel);
            this.groupBox1.Controls.Add(this.typeNameLabel);
            this.groupBox1.Controls.Add(this.lineColorPanel);
            this.groupBox1.Controls.Add(this.lineColorSetButton);
            this.groupBox1.Controls.Add(this.bendColorPanel);
            this.groupBox1.Controls.Add(this.bendColorSetButton);
            this.groupBox1.Controls.Add(this.drawButton);
            this.groupBox1.Location = new System.Drawing.Point(5, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(322, 112);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "袋";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Text = "幅(mm)";
            this.widthNumeric.Location = new System.Drawing.Point(58, 19);
            this.widthNumeric.Maximum = new decimal(new int[] { 95, 0, 0, 0 });
            this.widthNumeric.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.widthNumeric.Name = "widthNumeric";
            this.widthNumeric.Size = new System.Drawing.Size(55, 19);
            this.widthNumeric.TabIndex = 0;
            this.widthNumeric.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.widthNumeric.ValueChanged += new System.EventHandler(this.WidthNumeric_ValueChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 22);
            this.label2.Name = "label2";
            this.label2.Text = "高さ(mm)";
            this.heightNumeric.Location = new System.Drawing.Point(180, 19);
            this.heightNumeric.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.heightNumeric.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.heightNumeric.Name = "heightNumeric";
            this.heightNumeric.Size = new System.Drawing.Size(55, 19);
            this.heightNumeric.TabIndex = 1;
            this.heightNumeric.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.heightNumeric.ValueChanged += new System.EventHandler(this.HeightNumeric_ValueChanged);
            this.pouchTypeLabel.ImageIndex = 0;
            this.pouchTypeLabel.ImageList = this.switchImageList;
            this.pouchTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pouchTypeLabel.Location = new System.Drawing.Point(8, 48);
            this.pouchTypeLabel.Name = "pouchTypeLabel";
            this.pouchTypeLabel.Size = new System.Drawing.Size(42, 22);
            this.toolTip.SetToolTip(this.pouchTypeLabel, "ポチ袋と箸袋を切り替える");
            this.pouchTypeLabel.Click += new System.EventHandler(this.pouchTypeLabel_Click);
            this.typeNameLabel.AutoSize = true;
            this.typeNameLabel.Location = new System.Drawing.Point(56, 52);
            this.typeNameLabel.Name = "typeNameLabel";
            this.typeNameLabel.Text = "ポチ袋";
            this.lineColorPanel.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.lineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineColorPanel.Location = new System.Drawing.Point(8, 80);
            this.lineColorPanel.Name = "lineColorPanel";
            this.lineColorPanel.Size = new System.Drawing.Size(20, 20);
            this.lineColorSetButton.Location = new System.Drawing.Point(32, 78);
            this.lineColorSetButton.Name = "lineColorSetButton";
            this.lineColorSetButton.Size = new System.Drawing.Size(80, 24);
            this.lineColorSetButton.TabIndex = 2;
            this.lineColorSetButton.Text = "切り線の色";
            this.lineColorSetButton.Click += new System.EventHandler(this.LineColorSetButton_Click);
            this.bendColorPanel.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.bendColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bendColorPanel.Location = new System.Drawing.Point(120, 80);
            this.bendColorPanel.Name = "bendColorPanel";
            this.bendColorPanel.Size = new System.Drawing.Size(20, 20);
            this.bendColorSetButton.Location = new System.Drawing.Point(144, 78);
            this.bendColorSetButton.Name = "bendColorSetButton";
            this.bendColorSetButton.Size = new System.Drawing.Size(80, 24);
            this.bendColorSetButton.TabIndex = 3;
            this.bendColorSetButton.Text = "折り線の色";
            this.bendColorSetButton.Click += new System.EventHandler(this.BendColorSetButton_Click);
            this.drawButton.Location = new System.Drawing.Point(244, 46);
            this.drawButton.Name = "drawButton";
            this.drawButton.Size = new System.Drawing.Size(70, 56);
            this.drawButton.TabIndex = 4;
            this.drawButton.Text = "描画";
            this.drawButton.Click += new System.EventHandler(this.DrawButton_Click);
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.colorTabPage);
            this.tabControl.Controls.Add(this.picTabPage);
            this.tabControl.Controls.Add(this.strInTabPage);
            this.tabControl.Location = new System.Drawing.Point(5, 142);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(322, 588);
            this.tabControl.TabIndex = 4;
            //
            // colorTabPage
            //
            this.colorTabPage.Controls.Add(this.colorGroupBox);
            this.colorTabPage.Controls.Add(this.patternGroupBox);
            this.colorTabPage.Name = "colorTabPage";
            this.colorTabPage.Text = "色・模様";
            this.colorTabPage.UseVisualStyleBackColor = true;
            this.colorGroupBox.Controls.Add(this.paintCheckBox);
            this.colorGroupBox.Controls.Add(this.colorPanel);
            this.colorGroupBox.Controls.Add(this.colorSetButton);
            this.colorGroupBox.Location = new System.Drawing.Point(4, 4);
            this.colorGroupBox.Name = "colorGroupBox";
            this.colorGroupBox.Size = new System.Drawing.Size(304, 52);
            this.colorGroupBox.TabStop = false;
            this.colorGroupBox.Text = "塗りつぶし";
            this.paintCheckBox.AutoSize = true;
            this.paintCheckBox.Checked = true;
            this.paintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.paintCheckBox.Location = new System.Drawing.Point(10, 22);
            this.paintCheckBox.Name = "paintCheckBox";
            this.paintCheckBox.Text = "塗りつぶす";
            this.paintCheckBox.Click += new System.EventHandler(this.paintCheckBox_Click);
            this.colorPanel.BackColor = System.Drawing.Color.White;
            this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPanel.Location = new System.Drawing.Point(130, 22);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(20, 20);
            this.colorSetButton.Location = new System.Drawing.Point(156, 19);
            this.colorSetButton.Name = "colorSetButton";
            this.colorSetButton.Size = new System.Drawing.Size(80, 24);
            this.colorSetButton.Text = "色の設定";
            this.colorSetButton.Click += new System.EventHandler(this.ColorSetButton_Click);
            //
            // patternGroupBox
            //
            this.patternGroupBox.Controls.Add(this.patternCheckBox);
            this.patternGroupBox.Controls.Add(this.tabControl1);
            this.patternGroupBox.Controls.Add(this.patternColor1Panel);
            this.patternGroupBox.Controls.Add(this.patternColor1SetButton);
            this.patternGroupBox.Controls.Add(this.patternColor2Panel);
            this.patternGroupBox.Controls.Add(this.patternColor2SetButton);
            this.patternGroupBox.Controls.Add(this.label38);
            this.patternGroupBox.Controls.Add(this.downButton);
            this.patternGroupBox.Controls.Add(this.pattSizeBar);
            this.patternGroupBox.Controls.Add(this.upButton);
            this.patternGroupBox.Controls.Add(this.label11);
            this.patternGroupBox.Controls.Add(this.rotateUpDown);
            this.patternGroupBox.Controls.Add(this.patternImgBox);
            this.patternGroupBox.Controls.Add(this.textureImgBox);
            this.patternGroupBox.Location = new System.Drawing.Point(4, 60);
            this.patternGroupBox.Name = "patternGroupBox";
            this.patternGroupBox.Size = new System.Drawing.Size(304, 420);
            this.patternGroupBox.TabStop = false;
            this.patternGroupBox.Text = "模様";
            this.patternCheckBox.AutoSize = true;
            this.patternCheckBox.Location = new System.Drawing.Point(10, 20);
            this.patternCheckBox.Name = "patternCheckBox";
            this.patternCheckBox.Text = "模様を使う";
            this.patternCheckBox.Click += new System.EventHandler(this.patternCheckBox_Click);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(8, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(288, 200);
            this.tabPage1.Controls.Add(this.patternListBox);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "模様1";
            this.tabPage2.Controls.Add(this.patternListBox2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "模様2";
            this.tabPage3.Controls.Add(this.patternListBox3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "模様3";
            // Each list shows its own three images of imagePatList.
            InitializePatternList(this.patternListBox, 0);
            InitializePatternList(this.patternListBox2, 3);
            InitializePatternList(this.patternListBox3, 6);
            this.patternListBox.Click += new System.EventHandler(this.PatternListBox_Click);
            this.patternListBox2.Click += new System.EventHandler(this.PatternListBox2_Click);
            this.patternListBox3.Click += new System.EventHandler(this.PatternListBox3_Click);
            this.patternColor1Panel.BackColor = System.Drawing.Color.White;
            this.patternColor1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patternColor1Panel.Location = new System.Drawing.Point(10, 254);
            this.patternColor1Panel.Name = "patternColor1Panel";
            this.patternColor1Panel.Size = new System.Drawing.Size(20, 20);
            this.patternColor1SetButton.Enabled = false;
            this.patternColor1SetButton.Location = new System.Drawing.Point(34, 251);
            this.patternColor1SetButton.Name = "patternColor1SetButton";
            this.patternColor1SetButton.Size = new System.Drawing.Size(80, 24);
            this.patternColor1SetButton.Text = "模様の色1";
            this.patternColor1SetButton.Click += new System.EventHandler(this.PatternColor1SetButton_Click);
            this.patternColor2Panel.BackColor = System.Drawing.Color.Black;
            this.patternColor2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patternColor2Panel.Location = new System.Drawing.Point(130, 254);
            this.patternColor2Panel.Name = "patternColor2Panel";
            this.patternColor2Panel.Size = new System.Drawing.Size(20, 20);
            this.patternColor2SetButton.Enabled = false;
            this.patternColor2SetButton.Location = new System.Drawing.Point(154, 251);
            this.patternColor2SetButton.Name = "patternColor2SetButton";
            this.patternColor2SetButton.Size = new System.Drawing.Size(80, 24);
            this.patternColor2SetButton.Text = "模様の色2";
            this.patternColor2SetButton.Click += new System.EventHandler(this.PatternColor2SetButton_Click);
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 292);
            this.label38.Name = "label38";
            this.label38.Text = "大きさ";
            this.downButton.Enabled = false;
            this.downButton.Location = new System.Drawing.Point(56, 287);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(28, 24);
            this.downButton.Text = "－";
            this.downButton.Click += new System.EventHandler(this.DownButton_Click);
            this.pattSizeBar.Location = new System.Drawing.Point(88, 290);
            this.pattSizeBar.Maximum = 12;
            this.pattSizeBar.Name = "pattSizeBar";
            this.pattSizeBar.Size = new System.Drawing.Size(140, 18);
            this.pattSizeBar.Step = 1;
            this.upButton.Enabled = false;
            this.upButton.Location = new System.Drawing.Point(232, 287);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(28, 24);
            this.upButton.Text = "＋";
            this.upButton.Click += new System.EventHandler(this.UpButton_Click);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 332);
            this.label11.Name = "label11";
            this.label11.Text = "回転(度)";
            this.rotateUpDown.Enabled = false;
            this.rotateUpDown.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.rotateUpDown.Location = new System.Drawing.Point(70, 329);
            this.rotateUpDown.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.rotateUpDown.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.rotateUpDown.Name = "rotateUpDown";
            this.rotateUpDown.Size = new System.Drawing.Size(55, 19);
            this.rotateUpDown.ValueChanged += new System.EventHandler(this.RotateUpDown_ValueChanged);
            this.patternImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patternImgBox.Location = new System.Drawing.Point(150, 322);
            this.patternImgBox.Name = "patternImgBox";
            this.patternImgBox.Size = new System.Drawing.Size(34, 34);
            this.patternImgBox.TabStop = false;
            this.textureImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textureImgBox.Location = new System.Drawing.Point(196, 322);
            this.textureImgBox.Name = "textureImgBox";
            this.textureImgBox.Size = new System.Drawing.Size(66, 66);
            this.textureImgBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.textureImgBox.TabStop = false;
            //
            // picTabPage
            //
            this.picTabPage.Controls.Add(this.picCheckBox);
            this.picTabPage.Controls.Add(this.pictureLoadButton);
            this.picTabPage.Controls.Add(this.label5);
            this.picTabPage.Controls.Add(this.pictureImgBox);
            this.picTabPage.Controls.Add(this.FRPictureBox);
            this.picTabPage.Controls.Add(this.keepRatioRadioButton);
            this.picTabPage.Controls.Add(this.stretchRadioButton);
            this.picTabPage.Controls.Add(this.groupBox2);
            this.picTabPage.Controls.Add(this.groupBox3);
            this.picTabPage.Controls.Add(this.nosiCheck);
            this.picTabPage.Controls.Add(this.nosiList);
            this.picTabPage.Controls.Add(this.mizuhikiCheck);
            this.picTabPage.Controls.Add(this.mizuhikiList);
            this.picTabPage.Controls.Add(this.lighteningCheck);
            this.picTabPage.Controls.Add(this.lighteningDownButton);
            this.picTabPage.Controls.Add(this.lighteningLabel);
            this.picTabPage.Controls.Add(this.lighteningUpButton);
            this.picTabPage.Name = "picTabPage";
            this.picTabPage.Text = "画像・飾り";
            this.picTabPage.UseVisualStyleBackColor = true;
            this.picCheckBox.AutoSize = true;
            this.picCheckBox.Location = new System.Drawing.Point(8, 10);
            this.picCheckBox.Name = "picCheckBox";
            this.picCheckBox.Text = "画像を入れる";
            this.picCheckBox.Click += new System.EventHandler(this.picCheckBox_Click);
            this.pictureLoadButton.Enabled = false;
            this.pictureLoadButton.Location = new System.Drawing.Point(130, 6);
            this.pictureLoadButton.Name = "pictureLoadButton";
            this.pictureLoadButton.Size = new System.Drawing.Size(90, 24);
            this.pictureLoadButton.Text = "画像を開く...";
            this.pictureLoadButton.Click += new System.EventHandler(this.PictureLoadButton_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 36);
            this.label5.Name = "label5";
            this.label5.Text = "表面の画像";
            this.pictureImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureImgBox.Location = new System.Drawing.Point(8, 52);
            this.pictureImgBox.Name = "pictureImgBox";
            this.pictureImgBox.Size = new System.Drawing.Size(96, 96);
            this.pictureImgBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureImgBox.TabStop = false;
            // Holds the unrotated picture of the front face that DrawPouch draws.
            this.FRPictureBox.Location = new System.Drawing.Point(260, 6);
            this.FRPictureBox.Name = "FRPictureBox";
            this.FRPictureBox.Size = new System.Drawing.Size(32, 32);
            this.FRPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FRPictureBox.TabStop = false;
            this.FRPictureBox.Visible = false;
            this.keepRatioRadioButton.AutoSize = true;
            this.keepRatioRadioButton.Checked = true;
            this.keepRatioRadioButton.Enabled = false;
            this.keepRatioRadioButton.Location = new System.Drawing.Point(116, 80);
            this.keepRatioRadioButton.Name = "keepRatioRadioButton";
            this.keepRatioRadioButton.TabStop = true;
            this.keepRatioRadioButton.Text = "縦横比を保つ";
            this.keepRatioRadioButton.CheckedChanged += new System.EventHandler(this.KeepRatioRadioButton_CheckedChanged);
            this.stretchRadioButton.AutoSize = true;
            this.stretchRadioButton.Enabled = false;
            this.stretchRadioButton.Location = new System.Drawing.Point(116, 104);
            this.stretchRadioButton.Name = "stretchRadioButton";
            this.stretchRadioButton.Text = "引き伸ばす";
            this.stretchRadioButton.CheckedChanged += new System.EventHandler(this.StretchRadioButton_CheckedChanged);
            //
            // groupBox2 (rotation)
            //
            this.groupBox2.Controls.Add(this.picRegularButton);
            this.groupBox2.Controls.Add(this.picLeftButton);
            this.groupBox2.Controls.Add(this.picRightButton);
            this.groupBox2.Controls.Add(this.picDownButton);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ArrowPicImg);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(4, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 74);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "画像の回転";
            this.picRegularButton.Location = new System.Drawing.Point(8, 18);
            this.picRegularButton.Name = "picRegularButton";
            this.picRegularButton.Size = new System.Drawing.Size(52, 26);
            this.picRegularButton.Text = "↑";
            this.picRegularButton.Click += new System.EventHandler(this.PicRegularButton_Click);
            this.picLeftButton.Location = new System.Drawing.Point(64, 18);
            this.picLeftButton.Name = "picLeftButton";
            this.picLeftButton.Size = new System.Drawing.Size(52, 26);
            this.picLeftButton.Text = "←";
            this.picLeftButton.Click += new System.EventHandler(this.PicLeftButton_Click);
            this.picRightButton.Location = new System.Drawing.Point(120, 18);
            this.picRightButton.Name = "picRightButton";
            this.picRightButton.Size = new System.Drawing.Size(52, 26);
            this.picRightButton.Text = "→";
            this.picRightButton.Click += new System.EventHandler(this.PicRightButton_Click);
            this.picDownButton.Location = new System.Drawing.Point(176, 18);
            this.picDownButton.Name = "picDownButton";
            this.picDownButton.Size = new System.Drawing.Size(52, 26);
            this.picDownButton.Text = "↓";
            this.picDownButton.Click += new System.EventHandler(this.PicDownButton_Click);
            this.label7.Location = new System.Drawing.Point(8, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 16);
            this.label7.Text = "そのまま";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Location = new System.Drawing.Point(64, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 16);
            this.label8.Text = "左90°";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.Location = new System.Drawing.Point(120, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 16);
            this.label9.Text = "右90°";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.Location = new System.Drawing.Point(176, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 16);
            this.label10.Text = "180°";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ArrowPicImg.Location = new System.Drawing.Point(250, 22);
            this.ArrowPicImg.Name = "ArrowPicImg";
            this.ArrowPicImg.Size = new System.Drawing.Size(32, 32);
            this.ArrowPicImg.TabStop = false;
            //
            // groupBox3 (position)
            //
            this.groupBox3.Controls.Add(this.picUpMoveButton);
            this.groupBox3.Controls.Add(this.picLeftMoveButton);
            this.groupBox3.Controls.Add(this.picCenterMoveButton);
            this.groupBox3.Controls.Add(this.picRightMoveButton);
            this.groupBox3.Controls.Add(this.picDownMoveButton);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(4, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(304, 100);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "画像の位置";
            InitializeMoveButtons(this.picUpMoveButton, this.picLeftMoveButton, this.picCenterMoveButton, this.picRightMoveButton, this.picDownMoveButton);
            this.picUpMoveButton.Name = "picUpMoveButton";
            this.picUpMoveButton.Click += new System.EventHandler(this.PicUpMoveButton_Click);
            this.picLeftMoveButton.Name = "picLeftMoveButton";
            this.picLeftMoveButton.Click += new System.EventHandler(this.PicLeftMoveButton_Click);
            this.picCenterMoveButton.Name = "picCenterMoveButton";
            this.picCenterMoveButton.Click += new System.EventHandler(this.PicCenterMoveButton_Click);
            this.picRightMoveButton.Name = "picRightMoveButton";
            this.picRightMoveButton.Click += new System.EventHandler(this.PicRightMoveButton_Click);
            this.picDownMoveButton.Name = "picDownMoveButton";
            this.picDownMoveButton.Click += new System.EventHandler(this.PicDownMoveButton_Click);
            //
            // のし・水引・明るさ
            //
            this.nosiCheck.AutoSize = true;
            this.nosiCheck.Location = new System.Drawing.Point(8, 340);
            this.nosiCheck.Name = "nosiCheck";
            this.nosiCheck.Text = "のし";
            this.nosiCheck.Click += new System.EventHandler(this.NosiCheck_Click);
            this.nosiList.Items.AddRange(new object[] { "のし 1", "のし 2" });
            this.nosiList.Location = new System.Drawing.Point(8, 362);
            this.nosiList.Name = "nosiList";
            this.nosiList.Size = new System.Drawing.Size(96, 40);
            this.nosiList.Click += new System.EventHandler(this.NosiList_Click);
            this.mizuhikiCheck.AutoSize = true;
            this.mizuhikiCheck.Location = new System.Drawing.Point(116, 340);
            this.mizuhikiCheck.Name = "mizuhikiCheck";
            this.mizuhikiCheck.Text = "水引";
            this.mizuhikiCheck.Click += new System.EventHandler(this.MizuhikiCheck_Click);
            this.mizuhikiList.Items.AddRange(new object[] {
            "銀・赤 1", "銀・赤 2", "銀・赤 3",
            "金・赤 1", "金・赤 2", "金・赤 3",
            "赤"});
            this.mizuhikiList.Location = new System.Drawing.Point(116, 362);
            this.mizuhikiList.Name = "mizuhikiList";
            this.mizuhikiList.Size = new System.Drawing.Size(120, 124);
            this.mizuhikiList.Click += new System.EventHandler(this.MizuhikiList_Click);
            this.lighteningCheck.AutoSize = true;
            this.lighteningCheck.Location = new System.Drawing.Point(8, 420);
            this.lighteningCheck.Name = "lighteningCheck";
            this.lighteningCheck.Text = "明るくする";
            this.lighteningCheck.Click += new System.EventHandler(this.lighteningCheck_Click);
            this.lighteningDownButton.Location = new System.Drawing.Point(8, 444);
            this.lighteningDownButton.Name = "lighteningDownButton";
            this.lighteningDownButton.Size = new System.Drawing.Size(24, 24);
            this.lighteningDownButton.Text = "◀";
            this.toolTip.SetToolTip(this.lighteningDownButton, "暗く");
            this.lighteningDownButton.Click += new System.EventHandler(this.LighteningDownButton_Click);
            this.lighteningLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lighteningLabel.ImageIndex = 0;
            this.lighteningLabel.ImageList = this.horizoImageList;
            this.lighteningLabel.Location = new System.Drawing.Point(34, 444);
            this.lighteningLabel.Name = "lighteningLabel";
            this.lighteningLabel.Size = new System.Drawing.Size(62, 24);
            this.lighteningUpButton.Location = new System.Drawing.Point(98, 444);
            this.lighteningUpButton.Name = "lighteningUpButton";
            this.lighteningUpButton.Size = new System.Drawing.Size(24, 24);
            this.lighteningUpButton.Text = "▶";
            this.toolTip.SetToolTip(this.lighteningUpButton, "明るく");
            this.lighteningUpButton.Click += new System.EventHandler(this.LighteningUpButton_Click);
            //
            // strInTabPage
            //
            this.strInTabPage.Controls.Add(this.strCheckBox);
            this.strInTabPage.Controls.Add(this.textBox);
            this.strInTabPage.Controls.Add(this.fontSetButton);
            this.strInTabPage.Controls.Add(this.label15);
            this.strInTabPage.Controls.Add(this.fontNameBox);
            this.strInTabPage.Controls.Add(this.label18);
            this.strInTabPage.Controls.Add(this.fontSizeBox);
            this.strInTabPage.Controls.Add(this.label19);
            this.strInTabPage.Controls.Add(this.fontStyleBox);
            this.strInTabPage.Controls.Add(this.label20);
            this.strInTabPage.Controls.Add(this.fontDecoBox);
            this.strInTabPage.Controls.Add(this.strColorPanel);
            this.strInTabPage.Controls.Add(this.strColorButton);
            this.strInTabPage.Controls.Add(this.switchLabel);
            this.strInTabPage.Controls.Add(this.hvLabel);
            this.strInTabPage.Controls.Add(this.rotateCheck);
            this.strInTabPage.Controls.Add(this.groupBox7);
            this.strInTabPage.Controls.Add(this.groupBox9);
            this.strInTabPage.Controls.Add(this.groupBox5);
            this.strInTabPage.Name = "strInTabPage";
            this.strInTabPage.Text = "文字";
            this.strInTabPage.UseVisualStyleBackColor = true;
            this.strCheckBox.AutoSize = true;
            this.strCheckBox.Location = new System.Drawing.Point(8, 8);
            this.strCheckBox.Name = "strCheckBox";
            this.strCheckBox.Text = "文字を入れる";
            this.strCheckBox.Click += new System.EventHandler(this.strCheckBox_Click);
            this.textBox.Enabled = false;
            this.textBox.Location = new System.Drawing.Point(8, 30);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(298, 24);
            this.textBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            this.fontSetButton.Enabled = false;
            this.fontSetButton.Location = new System.Drawing.Point(8, 60);
            this.fontSetButton.Name = "fontSetButton";
            this.fontSetButton.Size = new System.Drawing.Size(80, 24);
            this.fontSetButton.Text = "フォント...";
            this.fontSetButton.Click += new System.EventHandler(this.FontSetButton_Click);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(96, 65);
            this.label15.Name = "label15";
            this.label15.Text = "書体";
            this.fontNameBox.Location = new System.Drawing.Point(132, 62);
            this.fontNameBox.Name = "fontNameBox";
            this.fontNameBox.ReadOnly = true;
            this.fontNameBox.Size = new System.Drawing.Size(174, 19);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 93);
            this.label18.Name = "label18";
            this.label18.Text = "サイズ";
            this.fontSizeBox.Location = new System.Drawing.Point(52, 90);
            this.fontSizeBox.Name = "fontSizeBox";
            this.fontSizeBox.ReadOnly = true;
            this.fontSizeBox.Size = new System.Drawing.Size(50, 19);
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(112, 93);
            this.label19.Name = "label19";
            this.label19.Text = "スタイル";
            this.fontStyleBox.Location = new System.Drawing.Point(170, 90);
            this.fontStyleBox.Name = "fontStyleBox";
            this.fontStyleBox.ReadOnly = true;
            this.fontStyleBox.Size = new System.Drawing.Size(80, 19);
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 121);
            this.label20.Name = "label20";
            this.label20.Text = "飾り";
            this.fontDecoBox.Location = new System.Drawing.Point(52, 118);
            this.fontDecoBox.Name = "fontDecoBox";
            this.fontDecoBox.ReadOnly = true;
            this.fontDecoBox.Size = new System.Drawing.Size(100, 19);
            this.strColorPanel.BackColor = System.Drawing.Color.Black;
            this.strColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strColorPanel.Location = new System.Drawing.Point(170, 118);
            this.strColorPanel.Name = "strColorPanel";
            this.strColorPanel.Size = new System.Drawing.Size(20, 20);
            this.strColorButton.Location = new System.Drawing.Point(196, 116);
            this.strColorButton.Name = "strColorButton";
            this.strColorButton.Size = new System.Drawing.Size(80, 24);
            this.strColorButton.Text = "文字の色";
            this.strColorButton.Click += new System.EventHandler(this.strColorButton_Click);
            this.switchLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.switchLabel.ImageIndex = 0;
            this.switchLabel.ImageList = this.switchImageList;
            this.switchLabel.Location = new System.Drawing.Point(8, 148);
            this.switchLabel.Name = "switchLabel";
            this.switchLabel.Size = new System.Drawing.Size(42, 22);
            this.toolTip.SetToolTip(this.switchLabel, "縦書きと横書きを切り替える");
            this.switchLabel.Click += new System.EventHandler(this.SwitchLabel_Click);
            this.hvLabel.AutoSize = true;
            this.hvLabel.Location = new System.Drawing.Point(56, 152);
            this.hvLabel.Name = "hvLabel";
            this.hvLabel.Text = "縦書き";
            this.rotateCheck.AutoSize = true;
            this.rotateCheck.Enabled = false;
            this.rotateCheck.Location = new System.Drawing.Point(130, 150);
            this.rotateCheck.Name = "rotateCheck";
            this.rotateCheck.Text = "90°回転";
            this.rotateCheck.Click += new System.EventHandler(this.rotateCheck_Click);
            //
            // groupBox7 (text position)
            //
            this.groupBox7.Controls.Add(this.strUpMoveButton);
            this.groupBox7.Controls.Add(this.strLeftMoveButton);
            this.groupBox7.Controls.Add(this.strCenterMoveButton);
            this.groupBox7.Controls.Add(this.strRightMoveButton);
            this.groupBox7.Controls.Add(this.strDownMoveButton);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.strLeftSpaceNumeric);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.strUpSpaceNumeric);
            this.groupBox7.Location = new System.Drawing.Point(4, 176);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(304, 124);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "文字の位置";
            InitializeMoveButtons(this.strUpMoveButton, this.strLeftMoveButton, this.strCenterMoveButton, this.strRightMoveButton, this.strDownMoveButton);
            this.strUpMoveButton.Name = "strUpMoveButton";
            this.strUpMoveButton.Click += new System.EventHandler(this.StrUpMoveButton_Click);
            this.strLeftMoveButton.Name = "strLeftMoveButton";
            this.strLeftMoveButton.Click += new System.EventHandler(this.StrLeftMoveButton_Click);
            this.strCenterMoveButton.Name = "strCenterMoveButton";
            this.strCenterMoveButton.Click += new System.EventHandler(this.StrCenterMoveButton_Click);
            this.strRightMoveButton.Name = "strRightMoveButton";
            this.strRightMoveButton.Click += new System.EventHandler(this.StrRightMoveButton_Click);
            this.strDownMoveButton.Name = "strDownMoveButton";
            this.strDownMoveButton.Click += new System.EventHandler(this.StrDownMoveButton_Click);
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 99);
            this.label27.Name = "label27";
            this.label27.Text = "左右(mm)";
            this.strLeftSpaceNumeric.DecimalPlaces = 1;
            this.strLeftSpaceNumeric.Enabled = false;
            this.strLeftSpaceNumeric.Location = new System.Drawing.Point(70, 96);
            this.strLeftSpaceNumeric.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.strLeftSpaceNumeric.Name = "strLeftSpaceNumeric";
            this.strLeftSpaceNumeric.Size = new System.Drawing.Size(60, 19);
            this.strLeftSpaceNumeric.ValueChanged += new System.EventHandler(this.StrLeftSpaceNumeric_ValueChanged);
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(152, 99);
            this.label28.Name = "label28";
            this.label28.Text = "上下(mm)";
            this.strUpSpaceNumeric.DecimalPlaces = 1;
            this.strUpSpaceNumeric.Enabled = false;
            this.strUpSpaceNumeric.Location = new System.Drawing.Point(214, 96);
            this.strUpSpaceNumeric.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.strUpSpaceNumeric.Name = "strUpSpaceNumeric";
            this.strUpSpaceNumeric.Size = new System.Drawing.Size(60, 19);
            this.strUpSpaceNumeric.ValueChanged += new System.EventHandler(this.StrUpSpaceNumeric_ValueChanged);
            //
            // groupBox9 (frame)
            //
            this.groupBox9.Controls.Add(this.frameCheckBox);
            this.groupBox9.Controls.Add(this.frameColorPanel);
            this.groupBox9.Controls.Add(this.frameColorButton);
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.lineSizeNumeric);
            this.groupBox9.Location = new System.Drawing.Point(4, 304);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(304, 52);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "縁取り";
            this.frameCheckBox.AutoSize = true;
            this.frameCheckBox.Enabled = false;
            this.frameCheckBox.Location = new System.Drawing.Point(8, 22);
            this.frameCheckBox.Name = "frameCheckBox";
            this.frameCheckBox.Text = "縁取り";
            this.frameCheckBox.CheckedChanged += new System.EventHandler(this.FrameCheckBox_CheckedChanged);
            this.frameColorPanel.BackColor = System.Drawing.Color.Black;
            this.frameColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frameColorPanel.Location = new System.Drawing.Point(80, 22);
            this.frameColorPanel.Name = "frameColorPanel";
            this.frameColorPanel.Size = new System.Drawing.Size(20, 20);
            this.frameColorButton.Enabled = false;
            this.frameColorButton.Location = new System.Drawing.Point(104, 19);
            this.frameColorButton.Name = "frameColorButton";
            this.frameColorButton.Size = new System.Drawing.Size(50, 24);
            this.frameColorButton.Text = "色";
            this.frameColorButton.Click += new System.EventHandler(this.FrameColorButton_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 24);
            this.label3.Name = "label3";
            this.label3.Text = "太さ(mm)";
            this.lineSizeNumeric.DecimalPlaces = 2;
            this.lineSizeNumeric.Enabled = false;
            this.lineSizeNumeric.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            this.lineSizeNumeric.Location = new System.Drawing.Point(230, 21);
            this.lineSizeNumeric.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.lineSizeNumeric.Name = "lineSizeNumeric";
            this.lineSizeNumeric.Size = new System.Drawing.Size(60, 19);
            this.lineSizeNumeric.ValueChanged += new System.EventHandler(this.lineSizeNumeric_ValueChanged);
            //
            // groupBox5 (shadow)
            //
            this.groupBox5.Controls.Add(this.shadowCheckBox);
            this.groupBox5.Controls.Add(this.shadowColorPanel);
            this.groupBox5.Controls.Add(this.shadowColorButton);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.shadowNumeric);
            this.groupBox5.Location = new System.Drawing.Point(4, 360);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(304, 52);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "影";
            this.shadowCheckBox.AutoSize = true;
            this.shadowCheckBox.Enabled = false;
            this.shadowCheckBox.Location = new System.Drawing.Point(8, 22);
            this.shadowCheckBox.Name = "shadowCheckBox";
            this.shadowCheckBox.Text = "影";
            this.shadowCheckBox.CheckedChanged += new System.EventHandler(this.ShadowCheckBox_CheckedChanged);
            this.shadowColorPanel.BackColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.shadowColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowColorPanel.Location = new System.Drawing.Point(80, 22);
            this.shadowColorPanel.Name = "shadowColorPanel";
            this.shadowColorPanel.Size = new System.Drawing.Size(20, 20);
            this.shadowColorButton.Enabled = false;
            this.shadowColorButton.Location = new System.Drawing.Point(104, 19);
            this.shadowColorButton.Name = "shadowColorButton";
            this.shadowColorButton.Size = new System.Drawing.Size(50, 24);
            this.shadowColorButton.Text = "色";
            this.shadowColorButton.Click += new System.EventHandler(this.ShadowColorButton_Click);
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(166, 24);
            this.label35.Name = "label35";
            this.label35.Text = "ずれ(mm)";
            this.shadowNumeric.DecimalPlaces = 1;
            this.shadowNumeric.Enabled = false;
            this.shadowNumeric.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.shadowNumeric.Location = new System.Drawing.Point(230, 21);
            this.shadowNumeric.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.shadowNumeric.Name = "shadowNumeric";
            this.shadowNumeric.Size = new System.Drawing.Size(60, 19);
            this.shadowNumeric.ValueChanged += new System.EventHandler(this.shadowNumeric_ValueChanged);
            //
            // components
            //
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            this.printDocument.DocumentName = "ポチ袋展開図";
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            this.fontDialog.ShowColor = true;
            this.colorDialog.FullOpen = true;
            this.picOpenFileDialog.Title = "画像を開く";
            this.patternOpenFileDialog.Title = "模様を開く";
            this.picSaveFileDialog.DefaultExt = "png";
            this.picSaveFileDialog.Filter = "PNG画像(*.png)|*.png";
            this.picSaveFileDialog.Title = "画像の保存";
            this.dataSaveFileDialog.Title = "ポチ袋データーの保存";
            //
            // Form1
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1240, 900);
            this.Controls.Add(this.toolPanel);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ポチ袋展開図作成";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawShowBox)).EndInit();
            this.toolPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.colorTabPage.ResumeLayout(false);
            this.colorGroupBox.ResumeLayout(false);
            this.colorGroupBox.PerformLayout();
            this.patternGroupBox.ResumeLayout(false);
            this.patternGroupBox.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textureImgBox)).EndInit();
            this.picTabPage.ResumeLayout(false);
            this.picTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureImgBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FRPictureBox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ArrowPicImg)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.strInTabPage.ResumeLayout(false);
            this.strInTabPage.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strLeftSpaceNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.strUpSpaceNumeric)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSizeNumeric)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The pictures are not part of the project: each list gets blank white images of its
        /// own size, as many as the code indexes.
        /// </summary>
        private static void AddBlankImages(ImageList imageList, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Bitmap bitmap = new Bitmap(imageList.ImageSize.Width, imageList.ImageSize.Height);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                }
                imageList.Images.Add(bitmap);
            }
        }

        /// <summary>
        /// A pattern list of three items showing imagePatList images from firstImage on.
        /// </summary>
        private void InitializePatternList(ListView listView, int firstImage)
        {
            listView.Dock = DockStyle.Fill;
            listView.Enabled = false;
            listView.HideSelection = false;
            listView.LargeImageList = this.imagePatList;
            listView.MultiSelect = false;
            for (int i = 0; i < 3; i++)
            {
                listView.Items.Add(new ListViewItem("模様" + (firstImage + i + 1), firstImage + i));
            }
        }

        /// <summary>
        /// Lays out the five move buttons as a cross: up, left, centre, right, down.
        /// </summary>
        private static void InitializeMoveButtons(Button up, Button left, Button center, Button right, Button down)
        {
            Button[] buttons = { up, left, center, right, down };
            string[] texts = { "上", "左", "中央", "右", "下" };
            Point[] points = { new Point(124, 16), new Point(66, 42), new Point(124, 42), new Point(182, 42), new Point(124, 68) };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = points[i];
                buttons[i].Size = new Size(56, 24);
                buttons[i].Text = texts[i];
            }
        }
    }
}

/*
 * Sets up the main window of a pouch designer and keeps its settings. Pouch-wide settings (size,
 * line and fill colours, pattern) live in pouchData and per-face settings (picture, text,
 * decorations) in frontData, with each colour stored as separate R, G and B fields. The
 * constructor creates the controls, gives them defaults, fills the data and sets up the page, then
 * draws the grid and the pouch. GridDraw paints the preview background. The ...ButtonSet helpers
 * store a chosen number in frontData and mark the matching button in RosyBrown after resetting its
 * group.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Pouch
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Win32 SendMessage imported under a second managed name, taking pointer-sized wParam and
        /// lParam, so it can sit beside the Int32 overload below.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageGetTextLength(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Same Win32 SendMessage entry point, declared with 32-bit integer wParam and lParam.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, Int32 uMsg, Int32 wParam, Int32 lParam);

        /// <summary>
        /// Win32 mouse capture: while captured, mouse input for the thread goes to hWnd until
        /// ReleaseCapture is called.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SetCapture(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();


        // WndProcメッセージID
        private const int WM_SYSCOMMAND = 0x112; //キャプションの操作

        private const int SC_MOVE = 0xF010;  //61456 キャプション上でダブルクリックすると、SC_MOVE＋SC_RESTORE 


        /// <summary>
        /// Held for the form's lifetime; nothing shown here creates or releases it.
        /// </summary>
        private Mutex mutex;
        private MenuStrip menuStrip;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 表示ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        public Panel toolPanel;
        private Label moveLabel;
        private Label label6;
        private Button toolExitButton;
        private GroupBox groupBox1;
        private Panel bendColorPanel;
        private Button bendColorSetButton;
        private Button lineColorSetButton;
        private Panel lineColorPanel;
        private Button drawButton;
        private NumericUpDown heightNumeric;
        private Label label2;
        private NumericUpDown widthNumeric;
        private Label label1;
        private TabControl tabControl;
        private TabPage colorTabPage;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ListView patternListBox;
        private TabPage tabPage2;
        private ListView patternListBox2;
        private TabPage tabPage3;
        private ListView patternListBox3;
        private GroupBox colorGroupBox;
        private Button colorSetButton;
        private Panel colorPanel;
        private CheckBox paintCheckBox;
        private GroupBox patternGroupBox;
        private Button downButton;
        private NumericUpDown rotateUpDown;
        private Label label11;
        private Button upButton;
        private Label label38;
        private ProgressBar pattSizeBar;
        private PictureBox patternImgBox;
        private Button patternColor2SetButton;
        private Button patternColor1SetButton;
        private Panel patternColor2Panel;
        private Panel patternColor1Panel;
        private CheckBox patternCheckBox;
        private PictureBox textureImgBox;
        private TabPage picTabPage;
        private RadioButton stretchRadioButton;
        private RadioButton keepRatioRadioButton;
        private CheckBox picCheckBox;
        private GroupBox groupBox3;
        private Button picDownMoveButton;
        private Button picRightMoveButton;
        private Button picLeftMoveButton;
        private Button picCenterMoveButton;
        private Button picUpMoveButton;
        private GroupBox groupBox2;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Button picDownButton;
        private Button picRightButton;
        private Button picLeftButton;
        private Button picRegularButton;
        private PictureBox ArrowPicImg;
        private Button pictureLoadButton;
        private Label label5;
        private PictureBox pictureImgBox;
        private TabPage strInTabPage;
        private CheckBox strCheckBox;
        private Panel frameColorPanel;
        private Label label35;
        private NumericUpDown shadowNumeric;
        private Panel strColorPanel;
        private Label label20;
        private TextBox fontDecoBox;
        private Label label19;
        private TextBox fontStyleBox;
        private TextBox fontSizeBox;
        private Label label18;
        private Label label15;
        private TextBox fontNameBox;
        private Button fontSetButton;
        private TextBox textBox;
        private GroupBox groupBox9;
        private CheckBox frameCheckBox;
        private Button frameColorButton;
        private GroupBox groupBox5;
        private Panel shadowColorPanel;
        private Button shadowColorButton;
        private CheckBox shadowCheckBox;

        private Panel panel;
        private PictureBox DrawShowBox;
        private PrintDialog printDialog;
        private PrintDocument printDocument;
        private PageSetupDialog pageSetupDialog;
        private FontDialog fontDialog;
        private ToolStripMenuItem グリッド表示ToolStripMenuItem;
        private ImageList imagePatList;
        private ImageList imageList32;
        private ColorDialog colorDialog;
        private OpenFileDialog picOpenFileDialog;
        private OpenFileDialog dataOpenFileDialog;
        private SaveFileDialog dataSaveFileDialog;
        private OpenFileDialog patternOpenFileDialog;
        private GroupBox groupBox7;
        private NumericUpDown strUpSpaceNumeric;
        private NumericUpDown strLeftSpaceNumeric;
        private Label label28;
        private Label label27;
        private Button strDownMoveButton;
        private Button strRightMoveButton;
        private Button strLeftMoveButton;
        private Button strCenterMoveButton;
        private Button strUpMoveButton;
        private Label switchLabel;
        private Label hvLabel;
        private ImageList switchImageList;
        private CheckBox mizuhikiCheck;
        private CheckBox nosiCheck;
        private CheckedListBox mizuhikiList;
        private CheckedListBox nosiList;
        private ImageList nosiImageList;
        private ImageList mizuhikiImageList;
        private CheckBox lighteningCheck;
        private Button lighteningUpButton;
        private Button lighteningDownButton;
        private Label lighteningLabel;
        private ImageList horizoImageList;
        private ToolTip toolTip;
        private ToolStripMenuItem 新規作成ToolStripMenuItem;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem 印刷プレビューToolStripMenuItem;
        private ToolStripMenuItem 印刷ToolStripMenuItem;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 設定ツール表示ToolStripMenuItem;
        private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private NumericUpDown lineSizeNumeric;
        private Label label3;
        private ToolStripMenuItem 画像保存ToolStripMenuItem;
        private SaveFileDialog picSaveFileDialog;
        private Label pouchTypeLabel;
        private Label typeNameLabel;
        private PictureBox FRPictureBox;
        private CheckBox rotateCheck;
        private Button strColorButton;
        /// <summary>
        /// Transparent colour kept as a named read-only value.
        /// </summary>
        private readonly Color clearColor = Color.Transparent;

        /// <summary>
        /// Pouch-wide design state shared by the drawing, saving and dialog code of the form.
        /// </summary>
        public PouchData pouchData = new PouchData();
        /// <summary>
        /// Settings for the front face; the position and rotation helpers below write into it.
        /// </summary>
        public FaceData frontData = new FaceData();
        /// <summary>
        /// Face currently being edited; it starts on the front, and the helpers take a Face
        /// argument alongside it.
        /// </summary>
        private Face faceNo = Face.Front;

        /// <summary>
        /// Reset last in the constructor, after the first draw, so the new form starts with nothing
        /// marked as unsaved.
        /// </summary>
        private bool dataNoSaved = false;

        private readonly int printX = 5;     //印刷領域の左余白 
        private readonly int printY = 5;     //印刷領域の上余白
        private byte whiteColor_A = 0;
        /// <summary>
        /// Default data file name offered before the user picks another.
        /// </summary>
        private string dataFileName = "pouch.pbg";

        private IContainer components = null;

        /// <summary>
        /// Created together with the main form, so one instance serves every use from this form.
        /// </summary>
        private readonly printForm printForm = new printForm();


        /// <summary>
        /// Order matters: the controls must exist before InitializeObject sets their values.
        /// InitializeView must attach the page settings before GridDraw reads the printable area
        /// from them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeObject();
            InitializeData();
            InitializeView();

                // Grid first, because it becomes the preview's background image that the pouch
                // drawing is shown over.
                GridDraw();
                DrawPouch();
                dataNoSaved = false;
        }


        /// <summary>
        /// Gives the controls their starting state: blank transparent preview images, check boxes
        /// off, first list items ticked, spin boxes at their defaults, and the text box font and
        /// sample text.
        /// </summary>
        public void InitializeObject()
        {
            // One 32x32 transparent bitmap is shared by three image properties. Only the Graphics
            // is disposed; the bitmap stays in use.
            Bitmap bitmap = new Bitmap(32, 32);
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            patternImgBox.BackgroundImage = bitmap;     //BackgroundImageは背景画像としてだけ表示する。Imageを取得した時は透明にならない
            FRPictureBox.Image = bitmap;
            FRPictureBox.BackgroundImage = bitmap;
            g.Dispose();

            // Larger 96x96 blank for the picture preview. The PicRotateButtonSet call below
            // replaces it with a copy of the 32x32 blank.
            bitmap = new Bitmap(96, 96);
            g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);
            pictureImgBox.Image = bitmap;
            g.Dispose();

            paintCheckBox.Checked = true;
            patternCheckBox.Checked = false;
            pattSizeBar.Value = 0;
            rotateUpDown.Value = 0;

            nosiCheck.Checked = false;
            // Item 0 is ticked so each list has a selection even while its feature is switched
            // off.
            nosiList.SetItemChecked(0, true);
            mizuhikiCheck.Checked = false;
            mizuhikiList.SetItemChecked(0, true);
            lighteningCheck.Checked = false;

            picCheckBox.Checked = false;
            keepRatioRadioButton.Checked = true;
            stretchRadioButton.Checked = false;
            // Runs after FRPictureBox gets its blank image, because PicRotateButtonSet copies and
            // rotates that image. Rotation 0 also highlights the upright button.
            PicRotateButtonSet(0, faceNo);
            strCheckBox.Checked = false;
            switchLabel.ImageIndex = 0;
            frameCheckBox.Checked = false;
            // A NumericUpDown throws ArgumentOutOfRangeException if the assigned Value is outside
            // its Minimum..Maximum, so 0.5 must be within the control's range.
            lineSizeNumeric.Value = new Decimal(0.5);

            shadowCheckBox.Checked = false;
            shadowNumeric.Value = new Decimal(0.5);

            strUpSpaceNumeric.Value = 0;
            strLeftSpaceNumeric.Value = 0;

            // InitializeData runs next and sets frontData.StrFont to fontDialog.Font. The text box
            // keeps this font object, so after construction the two can differ.
            frontData.StrFont = new System.Drawing.Font("MS UI Gothic", 9.0f);
            textBox.Font = frontData.StrFont;
            textBox.ForeColor = Color.Black;
            textBox.Text = "文字入力";
        }


        /// <summary>
        /// Resets pouchData and frontData to defaults without redrawing. Every colour is written as
        /// three separate channel bytes; for example, 128/128/128 makes the outlines mid grey.
        /// </summary>
        public void InitializeData()
        {
            //pouchの大きさ
            pouchData.type = false;
            pouchData.width = 65;                                 //横
            pouchData.height = 100;                              //縦

            //線の色
            pouchData.lineColorPanel_R = 128;
            pouchData.lineColorPanel_G = 128;
            pouchData.lineColorPanel_B = 128;
            pouchData.bendLineColorPanel_R = 128;
            pouchData.bendLineColorPanel_G = 128;
            pouchData.bendLineColorPanel_B = 128;

            //塗りつぶすか
            pouchData.paintEnabled = true;
            pouchData.colorPanel_R = 255;
            pouchData.colorPanel_G = 255;
            pouchData.colorPanel_B = 255;

            //テクスチャ
            pouchData.patternEnabled = false;
            pouchData.patternNo = 0;
            // Pattern scale stored as a float fraction.
            pouchData.pattSize = 0.4f;
            pouchData.patFileName = "";

            //柄の色
            pouchData.patternColor1Panel_R = 255;
            pouchData.patternColor1Panel_G = 255;
            pouchData.patternColor1Panel_B = 255;
            pouchData.patternColor2Panel_R = 0;
            pouchData.patternColor2Panel_G = 0;
            pouchData.patternColor2Panel_B = 0;

            frontData.PicEnabled = false;
            frontData.PicFileName = "";
            frontData.PicPosition = 0;
            frontData.PicRotate = 0;
            frontData.PicRatio = true;

            //文字
            frontData.StrEnabled = false;
            frontData.lineSize = 0.5f;
            frontData.StrHV = false;
            // Takes whatever font the font dialog currently holds. Later font changes through
            // fontDialog can update the same field.
            frontData.StrFont = fontDialog.Font;        //既定のフォント
            frontData.Str = "";                         //文
            frontData.StrRotate = false;
            // The stored text position starts at 1, while StrPositionButtonSet would highlight the
            // matching button only when called.
            frontData.StrPosition = 1;
            frontData.DifferencePoint = new PointF(0, 0);
            frontData.StrColorPanel_R = 0;
            frontData.StrColorPanel_G = 0;
            frontData.StrColorPanel_B = 0;
            //フレーム
            frontData.StrFrameEnabled = false;
            frontData.StrFrameColorPanel_R = 0;
            frontData.StrFrameColorPanel_G = 0;
            frontData.StrFrameColorPanel_B = 0;
            //シャドー
            frontData.StrShadowEnabled = false;
            frontData.StrShadowDot = 0.5f;
            frontData.StrShadowColorPanel_R = 128;
            frontData.StrShadowColorPanel_G = 128;
            frontData.StrShadowColorPanel_B = 128;
            //グレアー
            frontData.StrGradeEnabled = false;
            frontData.GradeDirection = 0;
            frontData.StrGradeColor1Panel_R = 255;
            frontData.StrGradeColor1Panel_G = 255;
            frontData.StrGradeColor1Panel_B = 255;
            frontData.StrGradeColor2Panel_R = 0;
            frontData.StrGradeColor2Panel_G = 0;
            frontData.StrGradeColor2Panel_B = 0;
            //飾り布
            frontData.nosiEnabled = false;
            frontData.nosiType = 0;
            frontData.mizuhikiEnabled = false;
            frontData.mizuhikiType = 0;

            frontData.lighteningEnabled = false;
            frontData.lighteningDegree = 0;
            // Keeps the icon in step with degree 0 set just above.
            lighteningLabel.ImageIndex = 0;

            // Corner points of the face, all reset to the origin until the drawing code fills
            // them.
            frontData.LU = new PointF(0, 0);
            frontData.RU = new PointF(0, 0);
            frontData.LD = new PointF(0, 0);
            frontData.RD = new PointF(0, 0);
        }

        /// <summary>
        /// Attaching printDocument makes the dialog's PageSettings those of the document. The A4
        /// landscape choice and zero margins are therefore what GridDraw later reads through
        /// printDocument.DefaultPageSettings.
        /// </summary>
        public void InitializeView()
        {
            //PageSetup
            pageSetupDialog.Document = printDocument;
            // RawKind is set on the existing PaperSize object, so the paper kind changes in place
            // without building a new PaperSize.
            pageSetupDialog.PageSettings.PaperSize.RawKind = (int)PaperKind.A4;
            pageSetupDialog.PageSettings.Landscape = true; //横位置
            pageSetupDialog.PageSettings.Margins.Left = 0;
            pageSetupDialog.PageSettings.Margins.Top = 0;
        }

        /// <summary>
        /// Renders the preview background into a new bitmap the size of DrawShowBox. It draws a
        /// white field, an optional grid, a dash-dot outline 210 x 297 (A4 portrait in millimetres)
        /// and a red rectangle for the printer's printable area. The new bitmap then replaces the
        /// old background.
        /// </summary>
        private void GridDraw()
        {
            int wp = 210;
            int hp = 297;

            Bitmap bitmap = new Bitmap(DrawShowBox.Width, DrawShowBox.Height);
            // At 100 dpi one pixel equals one hundredth of an inch, the unit of PrintableArea, so
            // the red rectangle can be drawn in pixel units with no scaling.
            bitmap.SetResolution(100, 100);
            Pen bluePen = new Pen(Color.RoyalBlue, 0.1f);
            bluePen.DashStyle = DashStyle.DashDot;
            Pen redPen = new Pen(Color.Red, 0.1f);
            Brush whiteBrush = new SolidBrush(Color.White);
            Graphics g = Graphics.FromImage(bitmap);
            // From here on, coordinates are millimetres: a line at i = 10 lies 10 mm from the
            // edge.
            g.PageUnit = GraphicsUnit.Millimeter;
            g.PageScale = 1f;

            float imageWidth = bitmap.Width * g.DpiX / 25.4f;
            float imageHeight = bitmap.Height * g.DpiY / 25.4f;

            g.FillRectangle(whiteBrush, 0, 0, imageWidth, imageHeight);
            //座標
            if (グリッド表示ToolStripMenuItem.Checked)
            {
                // One pass per millimetre: each pass draws one vertical and one horizontal line
                // at the same distance i from the origin.
                for (int i = 0; i < imageWidth ; i++)
                {
                    // Colour depends on the millimetre index: every 10th line is pink, other
                    // multiples of 5 sky blue, and the rest lavender. For example, i = 20 is pink,
                    // i = 15 sky blue and i = 7 lavender.
                    Pen pen;
                    if (i % 5 == 0) 
                    { pen = new Pen(Color.LightSkyBlue, 0.1f); }
                    else
                    { pen = new Pen(Color.Lavender, 0.1f); }

                    // Multiples of 10 are also multiples of 5, so the sky-blue pen made above is
                    // disposed before being replaced.
                    if (i % 10 == 0)
                    { pen.Dispose(); pen = new Pen(Color.LightPink, 0.1f); }

                    g.DrawLine(pen, i, 0, i, imageHeight +100);
                    g.DrawLine(pen, 0, i, bitmap.Width, i);
                    pen.Dispose();
                }
            }

            //辺
            g.DrawRectangle(bluePen, 0, 0, wp, hp);
            // Switches back to pixels, so the printable area, in hundredths of an inch, lands one
            // unit per pixel at this bitmap's 100 dpi.
            g.PageUnit = GraphicsUnit.Pixel;
            //印刷可能領域
            g.DrawRectangles(redPen, new RectangleF[] { printDocument.DefaultPageSettings.PrintableArea });
            // Swap first, dispose after, so the PictureBox never holds a disposed image. On the
            // first call the old background is null and nothing is disposed.
            Image gridImage = DrawShowBox.BackgroundImage;
            DrawShowBox.BackgroundImage = bitmap;
            gridImage?.Dispose();
            g.Dispose();
            bluePen.Dispose(); redPen.Dispose(); whiteBrush.Dispose();
        }

        /// <summary>
        /// Maps a stored gradient direction number to a GDI+ mode: 0 horizontal, 1 vertical, 2
        /// forward diagonal. Any other value, such as 3 or -1, falls back to horizontal.
        /// </summary>
        private LinearGradientMode GradeModeFromNumber(int number)
        {
            switch (number)
            {
                case 0:
                    return LinearGradientMode.Horizontal;
                case 1:
                    return LinearGradientMode.Vertical;
                case 2:
                    return LinearGradientMode.ForwardDiagonal;
                default:
                    return LinearGradientMode.Horizontal;
            }
        }


        /// <summary>
        /// Stores the picture position only when face is Face.Front; other faces change nothing in
        /// the data. An out-of-range number such as 7 is still stored as given, but the button
        /// display falls back to marking centre.
        /// </summary>
        private void PicPositionButtonSet(int number, Face face)
        {
            switch (face)
            {
                case Face.Front:
                    frontData.PicPosition = number;
                    break;
            }

            // Clears the previous highlight so exactly one position button shows as selected.
            PicMoveButtonReset();
            switch (number)
            {
                case 0: picCenterMoveButton.BackColor = Color.RosyBrown; break;     //中央に戻す
                case 1: picUpMoveButton.BackColor = Color.RosyBrown; break;         //上に移動
                case 2: picDownMoveButton.BackColor = Color.RosyBrown; break;       //下に移動
                case 3: picLeftMoveButton.BackColor = Color.RosyBrown; break;       //左に移動
                case 4: picRightMoveButton.BackColor = Color.RosyBrown; break;      //右に移動
                default: picCenterMoveButton.BackColor = Color.RosyBrown; break;
            }
        }

        /// <summary>
        /// Stores the rotation in frontData whatever face is passed. It rebuilds the picture
        /// preview from FRPictureBox.Image, the upright source, and sets the arrow icon from
        /// imageList32. The initial Graphics from CreateGraphics is replaced in each rotating case,
        /// so the single Dispose at the end releases whichever Graphics is current.
        /// </summary>
        private void PicRotateButtonSet(int number, Face face)
        {
            Graphics g = this.CreateGraphics();
            frontData.PicRotate = number;
            // The preview briefly points at the upright source image itself, and the rotating
            // cases draw from it.
            pictureImgBox.Image = FRPictureBox.Image;

            // Working copy. For rotation 0 or an unknown number, this unrotated copy becomes the
            // preview, so the preview and FRPictureBox do not share one Bitmap.
            Bitmap bitmap = new Bitmap(FRPictureBox.Image);
            PicRotateButtonReset();
            switch (number)
            {
                case 0:                                                             //回転なし
                    picRegularButton.BackColor = Color.RosyBrown;
                    ArrowPicImg.Image = imageList32.Images[0];
                    break;
                case 1:
                    picLeftButton.BackColor = Color.RosyBrown;
                    ArrowPicImg.Image = imageList32.Images[1];
                    // A quarter turn swaps the sides: a 96 x 64 picture gives a 64 x 96 bitmap.
                    bitmap = new Bitmap(bitmap.Height, bitmap.Width);
                    g.Dispose();
                    g = Graphics.FromImage(bitmap);
                    // DrawImage's three points place the source's top-left, top-right and
                    // bottom-left corners. Sending top-left to the bottom-left and top-right to
                    // the top-left turns the picture a quarter turn anticlockwise.
                    g.DrawImage(pictureImgBox.Image, new Point[] { new Point(0, bitmap.Height), new Point(0, 0), new Point(bitmap.Width, bitmap.Height) });
                    break;
                case 2:
                    picRightButton.BackColor = Color.RosyBrown;
                    ArrowPicImg.Image = imageList32.Images[2];
                    bitmap = new Bitmap(bitmap.Height, bitmap.Width);
                    g.Dispose();
                    g = Graphics.FromImage(bitmap);
                    // Top-left goes to the top-right and bottom-left to the top-left, which turns
                    // the picture a quarter turn clockwise.
                    g.DrawImage(pictureImgBox.Image, new Point[] { new Point(bitmap.Width, 0), new Point(bitmap.Width, bitmap.Height), new Point(0, 0) });
                    break;
                case 3:
                    picDownButton.BackColor = Color.RosyBrown;
                    ArrowPicImg.Image = imageList32.Images[3];
                    // A half turn keeps the size; the bitmap is made anew, so it starts clear and
                    // nothing of the upright copy shows through a transparent picture.
                    bitmap = new Bitmap(bitmap.Width, bitmap.Height);
                    g.Dispose();
                    g = Graphics.FromImage(bitmap);
                    // Top-left goes to the bottom-right and top-right to the bottom-left, which
                    // turns the picture a half turn.
                    g.DrawImage(pictureImgBox.Image, new Point[] { new Point(bitmap.Width, bitmap.Height), new Point(0, bitmap.Height), new Point(bitmap.Width, 0) });
                    break;
                default:
                    picRegularButton.BackColor = Color.RosyBrown;
                    ArrowPicImg.Image = imageList32.Images[0];
                    break;
            }

            // The new bitmap replaces the preview; for rotation 0 it is the upright copy.
            pictureImgBox.Image = bitmap;
            g.Dispose();
        }

        /// <summary>
        /// Same scheme as PicPositionButtonSet, applied to the text position. Numbers 0 to 4 select
        /// centre, up, down, left and right; anything else is stored unchanged but shown as centre.
        /// </summary>
        private void StrPositionButtonSet(int number, Face face)
        {
            switch (face)
            {
                case Face.Front:
                    frontData.StrPosition = number;
                    break;
            }

            // Clears the previous highlight so exactly one text position button shows as selected.
            StrMoveButtonReset();
            switch (number)
            {
                case 0: strCenterMoveButton.BackColor = Color.RosyBrown; break;     //中央に戻す
                case 1: strUpMoveButton.BackColor = Color.RosyBrown; break;         //上に移動
                case 2: strDownMoveButton.BackColor = Color.RosyBrown; break;       //下に移動
                case 3: strLeftMoveButton.BackColor = Color.RosyBrown; break;       //左に移動
                case 4: strRightMoveButton.BackColor = Color.RosyBrown; break;      //右に移動
                default: strCenterMoveButton.BackColor = Color.RosyBrown; break;
            }
        }
    }
}

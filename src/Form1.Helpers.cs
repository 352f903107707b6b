using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Pouch
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 袋の面
        /// </summary>
        public enum Face
        {
            Front
        }

        /// <summary>
        /// The pouchData twin of ObjectFromFrontData: puts every pouchData value into the controls
        /// that show it and recolours the chosen pattern. It does not redraw.
        /// </summary>
        public void ObjectFrompouchData()
        {
            // The type comes first, because it sets the width maximum that the size must fit in.
            if (pouchData.type)
            {
                typeNameLabel.ForeColor = Color.DeepPink;
                typeNameLabel.Text = "箸袋";
                pouchTypeLabel.ImageIndex = 1;
                widthNumeric.Maximum = 45;
            }
            else
            {
                typeNameLabel.ForeColor = Color.Black;
                typeNameLabel.Text = "ポチ袋";
                pouchTypeLabel.ImageIndex = 0;
                widthNumeric.Maximum = 95;
            }
            widthNumeric.Value = (decimal)pouchData.width;
            heightNumeric.Value = (decimal)pouchData.height;

            lineColorPanel.BackColor = Color.FromArgb(pouchData.lineColorPanel_R, pouchData.lineColorPanel_G, pouchData.lineColorPanel_B);
            bendColorPanel.BackColor = Color.FromArgb(pouchData.bendLineColorPanel_R, pouchData.bendLineColorPanel_G, pouchData.bendLineColorPanel_B);
            colorPanel.BackColor = Color.FromArgb(pouchData.colorPanel_R, pouchData.colorPanel_G, pouchData.colorPanel_B);
            patternColor1Panel.BackColor = Color.FromArgb(pouchData.patternColor1Panel_R, pouchData.patternColor1Panel_G, pouchData.patternColor1Panel_B);
            patternColor2Panel.BackColor = Color.FromArgb(pouchData.patternColor2Panel_R, pouchData.patternColor2Panel_G, pouchData.patternColor2Panel_B);

            paintCheckBox.Checked = pouchData.paintEnabled;
            patternCheckBox.Checked = pouchData.patternEnabled;
            // pattRotate is stored negated, see RotateUpDown_ValueChanged.
            rotateUpDown.Value = (decimal)-pouchData.pattRotate;

            // Same numbering as OpenData: 0..99 first list, 100..199 second, 200 and up third.
            ListViewItem item;
            if (pouchData.patternNo < 100)
            {
                item = patternListBox.Items[pouchData.patternNo];
            }
            else if (pouchData.patternNo < 200)
            {
                item = patternListBox2.Items[pouchData.patternNo - 100];
            }
            else
            {
                item = patternListBox3.Items[pouchData.patternNo - 200];
            }
            PatternChange(item.ImageIndex);
        }

        /// <summary>
        /// DrawImage(image, x, y) on a graphics whose page unit is the millimetre: one image pixel
        /// to one pixel of the target. Mono's libgdiplus would take the pixel count as millimetres
        /// and draw the image about four times too large.
        /// </summary>
        private static void DrawImageMillimeter(Graphics gr, Image image, float x, float y)
        {
            gr.DrawImage(image, x, y, image.Width * 25.4f / gr.DpiX, image.Height * 25.4f / gr.DpiY);
        }

        /// <summary>
        /// DrawImage(image, destPoints) on a millimetre graphics: the upper-left, upper-right and
        /// lower-left corners go to the three points. libgdiplus misplaces these points when the
        /// page unit is not Pixel, so the mapping is set as a transform instead.
        /// </summary>
        private static void DrawImageMillimeter(Graphics gr, Image image, PointF[] destPoints)
        {
            GraphicsState state = gr.Save();
            gr.MultiplyTransform(new Matrix(new RectangleF(0f, 0f, image.Width, image.Height), destPoints));
            gr.DrawImage(image, 0f, 0f, image.Width, image.Height);
            gr.Restore(state);
        }

        /// <summary>
        /// MeasureString on a millimetre graphics. libgdiplus gives the size in pixels under any
        /// page unit, so the text is measured in pixels and the size turned into millimetres.
        /// </summary>
        private static SizeF MeasureStringMillimeter(Graphics gr, string text, Font font)
        {
            gr.PageUnit = GraphicsUnit.Pixel;
            SizeF size = gr.MeasureString(text, font);
            gr.PageUnit = GraphicsUnit.Millimeter;
            return new SizeF(size.Width * 25.4f / gr.DpiX, size.Height * 25.4f / gr.DpiY);
        }

        /// <summary>
        /// DrawString from (x, y) in millimetres on a millimetre graphics, under its transform.
        /// libgdiplus takes (x, y) as pixels under any page unit and draws no vertical text from a
        /// point, so the text is drawn in pixel units from a moved origin. It also draws a
        /// vertical line upward from its origin, so under Mono that line is moved down its length.
        /// </summary>
        private static void DrawStringMillimeter(Graphics gr, string text, Font font, Brush brush, float x, float y, StringFormat format)
        {
            GraphicsState state = gr.Save();
            gr.TranslateTransform(x, y);
            float[] m = gr.Transform.Elements;
            gr.PageUnit = GraphicsUnit.Pixel;
            gr.Transform = new Matrix(m[0], m[1], m[2], m[3], m[4] * gr.DpiX / 25.4f, m[5] * gr.DpiY / 25.4f);
            if (Type.GetType("Mono.Runtime") != null && (format.FormatFlags & StringFormatFlags.DirectionVertical) != 0)
            {
                gr.TranslateTransform(0f, gr.MeasureString(text, font, PointF.Empty, format).Height);
            }
            gr.DrawString(text, font, brush, 0f, 0f, format);
            gr.Restore(state);
            gr.PageUnit = GraphicsUnit.Millimeter;
        }

        /// <summary>
        /// A picture's resolution in dpi. libgdiplus reports 0 for a file that gives none (many
        /// JPEG files), where GDI+ gives 96.
        /// </summary>
        private static float ResolutionOrDefault(float resolution)
        {
            return resolution > 0f ? resolution : 96f;
        }
    }
}

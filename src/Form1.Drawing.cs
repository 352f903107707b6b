/*
 * Draws the pouch net in millimetre page units onto a bitmap sized to an A4 portrait page plus 20
 * mm, then shows a copy shifted by printX and printY in DrawShowBox and sets the print margins
 * from the same offsets. DrawPouch builds the outline for the plain layout or the gusseted one
 * (pouchData.type true) and stores the front panel corners in frontData. It then stacks fill or
 * pattern, picture, lightening, text, nosi and mizuhiki, and whitens the glue areas and draws the
 * cut and fold lines last. DrawStrFrame and DrawMizuhikiCord read frontData, pouchData and the
 * outline array that DrawPouch fills.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Pouch
{
    public partial class Form1 : Form
    {
        #region 「ポーチの描画」
        //ポーチの展開図を描画し、印刷位置に合わせた画像をDrawShowBoxに表示する
        public void DrawPouch()
        {
            // Every redraw marks the data as changed, and the flag is set before any drawing
            // starts.
            dataNoSaved = true;
            // If both checkboxes are cleared, paintCheckBox is turned back on, so after this point
            // at least one of them is checked.
            if (!paintCheckBox.Checked && !patternCheckBox.Checked)
            {
                paintCheckBox.Checked = true;
            }
            //A4縦(mm)
            int pageHeight = 297;
            int pageWidth = 210;
            // The page is forced to portrait to match the 210 × 297 mm size used for the canvas
            // below.
            pageSetupDialog.PageSettings.Landscape = false;

            //マチ付きの時は上辺中央を下げる
            float topOffset = 0f;
            // Dash lengths for fold lines. A Pen multiplies DashPattern entries by its width, so
            // with the 0.1 mm pen below, 7.5 becomes a 0.75 mm dash.
            float[] bendDash = new float[5] { 7.5f, 3f, 5f, 3f, 7.5f };
            if (pouchData.type)
            {
                // In the gusseted layout the middle of the front's top edge (outline[2]) sits 10
                // mm lower, and the same offset moves top-aligned text and the nosi down.
                topOffset = 10f;
            }
            PointF[] destPoints = new PointF[3];
            PointF[] outline = new PointF[14];
            PointF[] foldMask = new PointF[4];
            PointF[] sideMask1 = new PointF[4];
            PointF[] sideMask2 = new PointF[4];
            // The corners are reset to the origin here, and each layout branch below then
            // overwrites all four.
            frontData.LU = new PointF(0f, 0f);
            frontData.RU = new PointF(0f, 0f);
            frontData.LD = new PointF(0f, 0f);
            frontData.RD = new PointF(0f, 0f);
            Brush fillBrush = new SolidBrush(colorPanel.BackColor);
            Brush whiteBrush = new SolidBrush(Color.White);
            // Both pens are 0.1 wide in whatever page unit the Graphics uses when they draw, which
            // is millimetres once gr is set up below.
            Pen linePen = new Pen(lineColorPanel.BackColor, 0.1f) { DashStyle = DashStyle.Solid };
            Pen bendPen = new Pen(bendColorPanel.BackColor, 0.1f) { DashPattern = bendDash };

            Graphics gr = this.CreateGraphics();
            // The box gets the page plus 20 mm each way at the screen DPI. At 96 dpi that is 230 ×
            // 96 / 25.4 = 869 by 317 × 96 / 25.4 = 1198 pixels after truncation.
            DrawShowBox.Width = (int)((pageWidth + 20) * gr.DpiX / 25.4f);
            DrawShowBox.Height = (int)((pageHeight + 20) * gr.DpiY / 25.4f);
            GridDraw();
            Bitmap canvas = new Bitmap((int)((pageWidth + 20) * gr.DpiX / 25.4f), (int)((pageHeight + 20) * gr.DpiY / 25.4f), gr);
            // The bitmap is given 100 dpi whatever the screen DPI. The millimetre page unit set on
            // gr below converts through this resolution, not the screen's.
            canvas.SetResolution(100f, 100f);
            // The drawing shown before is released once the new canvas replaces it.
            Image shownImage = DrawShowBox.Image;
            DrawShowBox.Image = canvas;
            shownImage?.Dispose();
            gr.Dispose();
            // From here on gr draws into the new canvas. The earlier gr belonged to the form and
            // was used only for its DPI.
            gr = Graphics.FromImage(DrawShowBox.Image);
            gr.Clear(clearColor);
            // All coordinates below are millimetres, with the origin at the canvas's top-left
            // corner.
            gr.PageUnit = GraphicsUnit.Millimeter;
            gr.PageScale = 1f;
            gr.SmoothingMode = SmoothingMode.HighQuality;

            //外形線の頂点
            if (!pouchData.type)
            {
                // Plain layout, traced with width 100 and height 150: the points run (0,20),
                // (50,15), (55,0), (145,0), (150,15), (200,20), (205,20), (205,160), (200,160),
                // (150,165), (145,180), (55,180), (50,165), (0,160). The front panel therefore
                // spans x 50 to 150 and y 15 to 165, with a 5 mm strip at the right.
                outline[0] = new PointF(0f, 20f);
                outline[1] = new PointF(pouchData.width / 2f, outline[0].Y - 5f);
                outline[2] = new PointF(outline[1].X + 5f, 0f);
                outline[3] = new PointF(outline[1].X + pouchData.width - 5f, 0f);
                outline[4] = new PointF(outline[1].X + pouchData.width, outline[1].Y);
                outline[5] = new PointF(outline[4].X + pouchData.width / 2f, outline[0].Y);
                outline[6] = new PointF(outline[5].X + 5f, outline[0].Y);
                outline[7] = new PointF(pouchData.width * 2f + 5f, 15f + pouchData.height - 5f);
                outline[8] = new PointF(outline[7].X - 5f, outline[7].Y);
                outline[9] = new PointF(outline[4].X, 15f + pouchData.height);
                outline[10] = new PointF(outline[3].X, outline[9].Y + 15f);
                outline[11] = new PointF(outline[2].X, outline[10].Y);
                outline[12] = new PointF(outline[1].X, outline[9].Y);
                outline[13] = new PointF(outline[0].X, outline[12].Y - 5f);

                //のりしろ部分の白抜き
                foldMask[0] = new PointF(outline[5].X + 1f, outline[5].Y);
                // The glue strip on the right (x 201 to 205 in the example) and the two side areas
                // below the panels become white polygons, which are painted over the decoration
                // near the end. In the example sideMask1 spans (0,151) to (49,165) and sideMask2
                // spans (151,165) to (201.25,151).
                foldMask[1] = outline[6];
                foldMask[2] = outline[7];
                foldMask[3] = new PointF(outline[8].X + 1f, outline[7].Y);
                sideMask1[0] = new PointF(outline[13].X, outline[13].Y - 14f + 5f);
                sideMask1[1] = new PointF(outline[12].X - 6f, outline[12].Y - 14f);
                sideMask1[2] = new PointF(outline[12].X - 1f, outline[12].Y);
                sideMask1[3] = outline[13];
                sideMask2[0] = new PointF(outline[9].X + 6f, outline[9].Y - 14f);
                sideMask2[1] = new PointF(outline[8].X + 1.25f, outline[8].Y - 14f + 5f);
                sideMask2[2] = new PointF(outline[8].X + 1.25f, outline[8].Y);
                sideMask2[3] = new PointF(outline[9].X + 1f, outline[9].Y);

                // The front corners are the four outline points around the centre rectangle of
                // width × height mm. In the example these are LU (50,15), RU (150,15), LD (50,165)
                // and RD (150,165).
                frontData.LU = outline[1];
                frontData.RU = outline[4];
                frontData.LD = outline[12];
                frontData.RD = outline[9];
            }
            else
            {
                //マチ付き
                outline = new PointF[11];
                // Gusseted layout, traced with width 100 and height 150: (0,5), (5,0), (55,10),
                // (105,0), (205,0), (205,150), (105,150), (100,165), (10,165), (5,150), (0,145).
                // The front runs x 5 to 105, the back x 105 to 205, and the glue strip sits on the
                // left edge.
                outline[0] = new PointF(0f, 5f);
                outline[1] = new PointF(outline[0].X + 5f, 0f);
                outline[2] = new PointF(outline[1].X + pouchData.width / 2f, topOffset);
                outline[3] = new PointF(outline[1].X + pouchData.width, 0f);
                outline[4] = new PointF(outline[1].X + pouchData.width * 2f, 0f);
                outline[5] = new PointF(outline[4].X, pouchData.height);
                outline[6] = new PointF(outline[3].X, outline[5].Y);
                outline[7] = new PointF(outline[6].X - 5f, outline[6].Y + 15f);
                outline[8] = new PointF(outline[1].X + 5f, outline[7].Y);
                outline[9] = new PointF(outline[1].X, outline[6].Y);
                outline[10] = new PointF(outline[0].X, outline[9].Y - 5f);

                // Here foldMask covers the left glue strip from x 0 to about 4 mm. sideMask1 is
                // shifted one width to the right so it lies under the back panel, from (106,150)
                // up to y 136 in the example. sideMask2 is not filled for this layout.
                foldMask[0] = outline[0];
                foldMask[1] = new PointF(outline[1].X - 1f, outline[1].Y + 1f);
                foldMask[2] = new PointF(outline[9].X - 1f, outline[9].Y - 1f);
                foldMask[3] = outline[10];
                sideMask1[0] = new PointF(outline[8].X + pouchData.width, outline[8].Y - 29f);
                sideMask1[1] = new PointF(outline[7].X + pouchData.width, outline[7].Y - 29f);
                sideMask1[2] = new PointF(outline[6].X - 1f + pouchData.width, outline[6].Y);
                sideMask1[3] = new PointF(outline[9].X + 1f + pouchData.width, outline[9].Y);

                // In the example LU is (5,0), RU (105,0), LD (5,150) and RD (105,150). outline[2]
                // lies between LU and RU but is not one of the corners.
                frontData.LU = outline[1];
                frontData.RU = outline[3];
                frontData.LD = outline[9];
                frontData.RD = outline[6];
            }

            //塗りつぶし、またはパターン
            if (!pouchData.patternEnabled)
            {
                // Without a pattern the whole outline, glue areas included, is filled with the
                // colour panel's colour. The masks painted later whiten the glue parts.
                gr.FillPolygon(fillBrush, outline);
            }
            else
            {
                // The trackbar value is converted and stored back into pouchData, so the stored
                // size follows the bar on every redraw.
                pouchData.pattSize = PattSizeFromTrackBar(pattSizeBar.Value);
                // If the pattern is on but no texture image is loaded, the outline gets no fill
                // and keeps clearColor.
                if (textureImgBox.Image != null)
                {
                    // The brush tiles the image scaled by pattSize on both axes. RotateTransform
                    // then adds pattRotate degrees to that scaling matrix.
                    TextureBrush textureBrush = new TextureBrush(textureImgBox.Image, WrapMode.Tile) { Transform = new Matrix(pouchData.pattSize, 0f, 0f, pouchData.pattSize, 0f, 0f) };
                    textureBrush.RotateTransform(pouchData.pattRotate);
                    gr.FillPolygon(textureBrush, outline);
                }
            }

            //表面の画像
            if (frontData.PicEnabled)
            {
                // PicEnabled assumes FRPictureBox holds an image. Its pixel size divided by the
                // resolution from ResolutionOrDefault gives the picture's natural proportions.
                Image picture = FRPictureBox.Image;
                int imgWidth = picture.Size.Width;
                int imgHeight = picture.Size.Height;
                RectangleF area = new RectangleF(0f, 0f, pouchData.width, pouchData.height);
                SizeF picSize = new SizeF(imgWidth / ResolutionOrDefault(picture.HorizontalResolution), imgHeight / ResolutionOrDefault(picture.VerticalResolution));
                float scale;
                float spareW;
                float spareH;
                // Example with a 100 × 150 front and a picture of natural size 8 × 4. Unrotated,
                // scale = min(100/8, 150/4) = 12.5, so the picture becomes 100 × 50 with spareW 0
                // and spareH 100. Turned 90°, scale = min(100/4, 150/8) = 18.75, so the picture
                // becomes 150 × 75 lying as 75 wide, giving spareW 25 and spareH 0. PicRotate 3
                // keeps the unswapped fit.
                if (frontData.PicRotate == 1 || frontData.PicRotate == 2)
                {
                    //90°回転時は縦横を入れ替えて収める
                    scale = Math.Min(area.Width / picSize.Height, area.Height / picSize.Width);
                    picSize.Width *= scale;
                    picSize.Height *= scale;
                    spareW = area.Width - picSize.Height;
                    spareH = area.Height - picSize.Width;
                }
                else
                {
                    scale = Math.Min(area.Width / picSize.Width, area.Height / picSize.Height);
                    picSize.Width *= scale;
                    picSize.Height *= scale;
                    spareW = area.Width - picSize.Width;
                    spareH = area.Height - picSize.Height;
                }

                // PicPosition decides where the spare space goes: 0 centres on both axes, 1 keeps
                // the top edge, 2 pushes to the bottom, 3 to the left and 4 to the right. In the
                // example above, case 0 draws at LU plus (0, 50).
                if (frontData.PicRotate == 0)
                {
                    if (frontData.PicRatio)
                    {
                        switch (frontData.PicPosition)
                        {
                            case 1:
                                gr.DrawImage(picture, frontData.LU.X + spareW / 2f, frontData.LU.Y, picSize.Width, picSize.Height);
                                break;
                            case 0:
                                gr.DrawImage(picture, frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH / 2f, picSize.Width, picSize.Height);
                                break;
                            case 2:
                                gr.DrawImage(picture, frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH, picSize.Width, picSize.Height);
                                break;
                            case 3:
                                gr.DrawImage(picture, frontData.LU.X, frontData.LU.Y + spareH / 2f, picSize.Width, picSize.Height);
                                break;
                            case 4:
                                gr.DrawImage(picture, frontData.LU.X + spareW, frontData.LU.Y + spareH / 2f, picSize.Width, picSize.Height);
                                break;
                        }
                    }
                    else
                    {
                        // Without PicRatio the picture is stretched over the whole front
                        // rectangle, LU to RU across and LU to LD down, ignoring its proportions.
                        gr.DrawImage(picture, frontData.LU.X, frontData.LU.Y, frontData.RU.X - frontData.LU.X, frontData.LD.Y - frontData.LU.Y);
                    }
                }
                // The three destination points follow Graphics.DrawImage's upper-left,
                // upper-right, lower-left order. {LD, LU, RD} sends the picture's top edge up the
                // left side, a quarter turn anticlockwise. The cases move these points by spareW
                // and spareH to keep proportions, and positions are named relative to the page,
                // not the picture.
                if (frontData.PicRotate == 1)
                {
                    if (frontData.PicRatio)
                    {
                        switch (frontData.PicPosition)
                        {
                            case 1:
                                destPoints = new PointF[] { new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y - spareH), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH) };
                                break;
                            case 0:
                                destPoints = new PointF[] { new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y - spareH / 2f), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH / 2f), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH / 2f) };
                                break;
                            case 2:
                                destPoints = new PointF[] { new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y) };
                                break;
                            case 3:
                                destPoints = new PointF[] { new PointF(frontData.LD.X, frontData.LD.Y - spareH / 2f), new PointF(frontData.LU.X, frontData.LU.Y + spareH / 2f), new PointF(frontData.RD.X - spareW, frontData.RD.Y - spareH / 2f) };
                                break;
                            case 4:
                                destPoints = new PointF[] { new PointF(frontData.LD.X + spareW, frontData.LD.Y - spareH / 2f), new PointF(frontData.LU.X + spareW, frontData.LU.Y + spareH / 2f), new PointF(frontData.RD.X, frontData.RD.Y - spareH / 2f) };
                                break;
                        }
                    }
                    else
                    {
                        destPoints = new PointF[] { frontData.LD, frontData.LU, frontData.RD };
                    }
                    DrawImageMillimeter(gr, picture, destPoints);
                }
                // {RU, RD, LU} sends the top edge down the right side, a quarter turn clockwise.
                // The case labels appear in a different order but give the same page positions as
                // above.
                if (frontData.PicRotate == 2)
                {
                    if (frontData.PicRatio)
                    {
                        switch (frontData.PicPosition)
                        {
                            case 2:
                                destPoints = new PointF[] { new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y + spareH), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH) };
                                break;
                            case 0:
                                destPoints = new PointF[] { new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y + spareH / 2f), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH / 2f), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y + spareH / 2f) };
                                break;
                            case 1:
                                destPoints = new PointF[] { new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y), new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH), new PointF(frontData.LU.X + spareW / 2f, frontData.LU.Y) };
                                break;
                            case 3:
                                destPoints = new PointF[] { new PointF(frontData.RU.X - spareW, frontData.RU.Y + spareH / 2f), new PointF(frontData.RD.X - spareW, frontData.RD.Y - spareH / 2f), new PointF(frontData.LU.X, frontData.LU.Y + spareH / 2f) };
                                break;
                            case 4:
                                destPoints = new PointF[] { new PointF(frontData.RU.X, frontData.RU.Y + spareH / 2f), new PointF(frontData.RD.X, frontData.RD.Y - spareH / 2f), new PointF(frontData.LU.X + spareW, frontData.LU.Y + spareH / 2f) };
                                break;
                        }
                    }
                    else
                    {
                        destPoints = new PointF[] { frontData.RU, frontData.RD, frontData.LU };
                    }
                    DrawImageMillimeter(gr, picture, destPoints);
                }
                // {RD, LD, RU} turns the picture upside down. This half turn keeps the
                // proportions, which is why this rotation uses the unswapped fit.
                if (frontData.PicRotate == 3)
                {
                    if (frontData.PicRatio)
                    {
                        switch (frontData.PicPosition)
                        {
                            case 1:
                                destPoints = new PointF[] { new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH), new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y - spareH), new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y) };
                                break;
                            case 0:
                                destPoints = new PointF[] { new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y - spareH / 2f), new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y - spareH / 2f), new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y + spareH / 2f) };
                                break;
                            case 2:
                                destPoints = new PointF[] { new PointF(frontData.RD.X - spareW / 2f, frontData.RD.Y), new PointF(frontData.LD.X + spareW / 2f, frontData.LD.Y), new PointF(frontData.RU.X - spareW / 2f, frontData.RU.Y + spareH) };
                                break;
                            case 3:
                                destPoints = new PointF[] { new PointF(frontData.RD.X - spareW, frontData.RD.Y - spareH / 2f), new PointF(frontData.LD.X, frontData.LD.Y - spareH / 2f), new PointF(frontData.RU.X - spareW, frontData.RU.Y + spareH / 2f) };
                                break;
                            case 4:
                                destPoints = new PointF[] { new PointF(frontData.RD.X, frontData.RD.Y - spareH / 2f), new PointF(frontData.LD.X + spareW, frontData.LD.Y - spareH / 2f), new PointF(frontData.RU.X, frontData.RU.Y + spareH / 2f) };
                                break;
                        }
                    }
                    else
                    {
                        destPoints = new PointF[] { frontData.RD, frontData.LD, frontData.RU };
                    }
                    DrawImageMillimeter(gr, picture, destPoints);
                }
            }

            //白の半透明で明るくする
            if (frontData.lighteningEnabled)
            {
                // whiteColor_A sets how strongly the white veil hides what lies beneath.
                // lighteningDegree 4 replaces it with opaque white, which blanks the front
                // entirely.
                Color lightColor = Color.FromArgb(whiteColor_A, 255, 255, 255);
                if (frontData.lighteningDegree == 4)
                {
                    lightColor = Color.FromArgb(255, 255, 255);
                }
                Brush lightBrush = new SolidBrush(lightColor);
                if (!pouchData.type)
                {
                    // The plain layout whitens the front rectangle only, leaving the glue strip
                    // and side areas as they are.
                    gr.FillRectangle(lightBrush, frontData.LU.X, frontData.LU.Y, pouchData.width, pouchData.height);
                }
                else
                {
                    // In the gusseted layout the veil is a pentagon through outline[2], so it
                    // follows the dipped top edge instead of covering the notch above it.
                    PointF[] frontArea = new PointF[5];
                    frontArea[0] = frontData.LU;
                    frontArea[1] = outline[2];
                    frontArea[2] = frontData.RU;
                    frontArea[3] = frontData.RD;
                    frontArea[4] = frontData.LD;
                    gr.FillPolygon(lightBrush, frontArea);
                }
            }

            //文字
            if (frontData.StrEnabled)
            {
                // Empty text is replaced by a single space and written back to frontData.Str, so
                // measuring and drawing always receive a non-empty string.
                if (frontData.Str == "")
                {
                    frontData.Str = " ";
                }
                Color strColor = Color.FromArgb(frontData.StrColorPanel_R, frontData.StrColorPanel_G, frontData.StrColorPanel_B);
                Color frameColor = Color.FromArgb(frontData.StrFrameColorPanel_R, frontData.StrFrameColorPanel_G, frontData.StrFrameColorPanel_B);
                Color shadowColor = Color.FromArgb(frontData.StrShadowColorPanel_R, frontData.StrShadowColorPanel_G, frontData.StrShadowColorPanel_B);
                Brush strBrush = new SolidBrush(strColor);
                Brush shadowBrush = new SolidBrush(shadowColor);
                Brush frameBrush = new SolidBrush(frameColor);
                PointF strPoint = new PointF(0f, 0f);
                SizeF strSize = MeasureStringMillimeter(gr, frontData.Str, frontData.StrFont);
                StringFormat strFormat = new StringFormat() { LineAlignment = StringAlignment.Near };
                GraphicsState state;
                // StrHV false takes the vertical-writing branch. After the swap, strSize.Width is
                // in both cases the space the text takes across the page.
                if (!frontData.StrHV)
                {
                    //縦書きは幅と高さを入れ替える
                    strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                    float swap = strSize.Width;
                    strSize.Width = strSize.Height;
                    strSize.Height = swap;
                }
                // This block draws the shadow and frame of every text but horizontal text turned
                // 90°, which draws them in the rotated block below.
                state = gr.Save();
                // StrPosition uses the same codes as PicPosition, and every position is shifted by
                // DifferencePoint. Code 1 is top with topOffset added, 0 centred, 2 bottom, 3
                // left, 4 right. For example, a 40 × 10 mm text centred on a 100 × 150 front at LU
                // (50,15) starts at (80, 85).
                switch (frontData.StrPosition)
                {
                    case 1:
                        strPoint = new PointF(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Width) / 2f + frontData.DifferencePoint.X, frontData.LU.Y + frontData.DifferencePoint.Y + topOffset);
                        break;
                    case 0:
                        strPoint = new PointF(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Width) / 2f + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Height) / 2f + frontData.DifferencePoint.Y);
                        break;
                    case 2:
                        strPoint = new PointF(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Width) / 2f + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Height) + frontData.DifferencePoint.Y);
                        break;
                    case 3:
                        strPoint = new PointF(frontData.LU.X + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Height) / 2f + frontData.DifferencePoint.Y);
                        break;
                    case 4:
                        strPoint = new PointF(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Width) + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Height) / 2f + frontData.DifferencePoint.Y);
                        break;
                }
                if (!(frontData.StrRotate && frontData.StrHV))
                {
                    // Shadow first, then frame rings, then the text itself further down, so each
                    // layer covers the one before.
                    if (frontData.StrShadowEnabled)
                    {
                        DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, shadowBrush, strPoint.X + frontData.StrShadowDot, strPoint.Y + frontData.StrShadowDot, strFormat);
                    }
                    if (frontData.StrFrameEnabled)
                    {
                        // Rings are drawn every 0.25 mm from 0 to lineSize inclusive. With
                        // lineSize 1 that is d = 0, 0.25, 0.5, 0.75 and 1: five rings of eight
                        // copies, 40 draws. A lineSize of 0 gives one ring at the text's own
                        // position, and a negative one gives none.
                        for (float d = 0f; d <= frontData.lineSize; d += 0.25f)
                        {
                            DrawStrFrame(gr, frameBrush, strFormat, strPoint.X, strPoint.Y, d);
                        }
                    }
                }
                gr.Restore(state);

                if (frontData.StrRotate && frontData.StrHV)
                {
                    //横書きを90°回転させて描く
                    strFormat = new StringFormat() { LineAlignment = StringAlignment.Far };
                    // The translation puts the origin at the lower-right corner of a box
                    // strSize.Height wide and strSize.Width high. With LineAlignment Far and the
                    // -90° turn, the text then runs bottom to top, to the left of and above that
                    // corner, filling the box.
                    state = gr.Save();
                    switch (frontData.StrPosition)
                    {
                        case 1:
                            gr.TranslateTransform(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Height) / 2f + strSize.Height + frontData.DifferencePoint.X, frontData.LU.Y + strSize.Width + frontData.DifferencePoint.Y);
                            break;
                        case 0:
                            gr.TranslateTransform(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Height) / 2f + strSize.Height + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Width) / 2f + strSize.Width + frontData.DifferencePoint.Y);
                            break;
                        case 2:
                            gr.TranslateTransform(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Height) / 2f + strSize.Height + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Width) + strSize.Width + frontData.DifferencePoint.Y);
                            break;
                        case 3:
                            gr.TranslateTransform(frontData.LU.X + strSize.Height + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Width) / 2f + strSize.Width + frontData.DifferencePoint.Y);
                            break;
                        case 4:
                            gr.TranslateTransform(frontData.LU.X + (frontData.RU.X - frontData.LU.X - strSize.Height) + strSize.Height + frontData.DifferencePoint.X, frontData.LU.Y + (pouchData.height - strSize.Width) / 2f + strSize.Width + frontData.DifferencePoint.Y);
                            break;
                    }
                    // The rotation comes after the translation, so the origin is already at the
                    // box corner and only the text direction turns.
                    gr.RotateTransform(-90f);
                    if (frontData.StrShadowEnabled)
                    {
                        DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, shadowBrush, frontData.StrShadowDot, frontData.StrShadowDot, strFormat);
                    }
                    if (frontData.StrFrameEnabled)
                    {
                        DrawStrFrame(gr, frameBrush, strFormat, 0f, 0f, 0.3f);
                    }
                    if (frontData.StrShadowEnabled)
                    {
                        DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, shadowBrush, frontData.StrShadowDot, frontData.StrShadowDot, strFormat);
                    }
                    if (frontData.StrFrameEnabled)
                    {
                        for (float d = 0f; d <= frontData.lineSize; d += 0.25f)
                        {
                            DrawStrFrame(gr, frameBrush, strFormat, 0f, 0f, d);
                        }
                    }
                    // The text itself goes last at the local origin, above its shadow and frame,
                    // and the saved state is restored right after.
                    DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, strBrush, 0f, 0f, strFormat);
                    gr.Restore(state);
                }
                else
                {
                    DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, strBrush, strPoint.X, strPoint.Y, strFormat);
                }
            }

            //のし
            if (frontData.nosiEnabled)
            {
                if (frontData.nosiType == 0)
                {
                    // The nosi image is placed 12 mm left of the front's right edge and 3 mm below
                    // its top, plus half the 10 mm dip in the gusseted layout. nosiType 0 picks
                    // the first image, and any other value picks the second.
                    DrawImageMillimeter(gr, nosiImageList.Images[0], frontData.RU.X - 12f, frontData.LU.Y + topOffset / 2f + 3f);
                }
                else
                {
                    DrawImageMillimeter(gr, nosiImageList.Images[1], frontData.RU.X - 12f, frontData.LU.Y + topOffset / 2f + 3f);
                }
            }

            //水引
            if (frontData.mizuhikiEnabled)
            {
                // Cords are goldenrod when mizuhikiType is above 2 and light grey for 0 to 2. Type
                // 6 draws red lines only.
                Pen cordPen = new Pen(Color.Goldenrod, 0.2f);
                if (!(frontData.mizuhikiType > 2))
                {
                    cordPen.Color = Color.LightGray;
                }
                Pen redPen = new Pen(Color.Red, 0.2f);
                // The knot images are placed around the front's centre. In the plain example the
                // centre is (100, 90) and halfWidth is 50.
                float halfWidth = (frontData.RU.X - frontData.LU.X) / 2f;
                float centerX = frontData.LU.X + halfWidth;
                float centerY = frontData.LU.Y + (frontData.LD.Y - frontData.LU.Y) / 2f;

                // Types 0, 1, 3 and 4 get an unbroken cord. Types 2 and 5 draw theirs with a 5 mm
                // gap each side of centre in their own cases, and 6 draws red only. The glue strip
                // is whitened right after each cord so the cords stop at the strip.
                if (frontData.mizuhikiType != 2 && frontData.mizuhikiType != 5 && frontData.mizuhikiType != 6)
                {
                    DrawMizuhikiCord(gr, cordPen, redPen, outline, centerX, centerY, halfWidth, 0f);
                    gr.FillPolygon(whiteBrush, foldMask);
                }
                switch (frontData.mizuhikiType)
                {
                    case 0:
                        // Each knot image's left edge sits 17 mm left of centre, and its top sits
                        // 11, 14, 21.5 or 12 mm above centre depending on the type.
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[0], centerX - 17f, centerY - 11f);
                        break;
                    case 1:
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[1], centerX - 17f, centerY - 14f);
                        break;
                    case 2:
                        DrawMizuhikiCord(gr, cordPen, redPen, outline, centerX, centerY, halfWidth, 5f);
                        gr.FillPolygon(whiteBrush, foldMask);
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[2], centerX - 17f, centerY - 21.5f);
                        break;
                    case 3:
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[3], centerX - 17f, centerY - 11f);
                        break;
                    case 4:
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[4], centerX - 17f, centerY - 14f);
                        break;
                    case 5:
                        DrawMizuhikiCord(gr, cordPen, redPen, outline, centerX, centerY, halfWidth, 5f);
                        gr.FillPolygon(whiteBrush, foldMask);
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[5], centerX - 17f, centerY - 21.5f);
                        break;
                    case 6:
                        //赤一色の水引
                        float[] redOffsets = new float[5] { -1.5f, -0.75f, 0f, 1.5f, 0.75f };
                        // Five red lines from -1.5 to 1.5 mm around centerY, spaced wider than the
                        // cord lines in DrawMizuhikiCord. They span the whole plain outline, or in
                        // the gusseted layout from 1 mm left of the front to the back's right
                        // edge.
                        foreach (float offset in redOffsets)
                        {
                            if (!pouchData.type)
                            {
                                gr.DrawLine(redPen, outline[0].X, centerY + offset, outline[6].X, centerY + offset);
                            }
                            else
                            {
                                gr.DrawLine(redPen, outline[1].X - 1f, centerY + offset, outline[4].X, centerY + offset);
                            }
                        }
                        gr.FillPolygon(whiteBrush, foldMask);
                        DrawImageMillimeter(gr, mizuhikiImageList.Images[6], centerX - 17f, centerY - 12f);
                        break;
                }
            }

            //のりしろを白で抜いて外形線と折り線を描く
            gr.FillPolygon(whiteBrush, foldMask);
            // The masks are painted after all decoration, so nothing drawn above shows on the glue
            // strip or side areas. sideMask2 is filled only in the plain layout.
            gr.FillPolygon(whiteBrush, sideMask1);
            if (!pouchData.type)
            {
                gr.FillPolygon(whiteBrush, sideMask2);
            }
            // The cut outline is stroked after the masks so its edge is not covered by their
            // white.
            gr.DrawPolygon(linePen, outline);
            if (!pouchData.type)
            {
                // Plain layout folds: the front rectangle, plus 8 mm ticks down from outline[5]
                // and up from outline[8]. In the example these ticks are at x 200, the inner edge
                // of the glue strip.
                gr.DrawRectangle(bendPen, frontData.LU.X, frontData.LU.Y, pouchData.width, pouchData.height);
                gr.DrawLine(bendPen, outline[5].X, outline[5].Y, outline[5].X, outline[5].Y + 8f);
                gr.DrawLine(bendPen, outline[8].X, outline[8].Y, outline[8].X, outline[8].Y - 8f);
            }
            else
            {
                // Gusseted folds: the front's left edge, its bottom, and the line between front
                // and back at x = width + 5 (105 in the example).
                gr.DrawLine(bendPen, outline[1], outline[9]);
                gr.DrawLine(bendPen, outline[9], outline[6]);
                gr.DrawLine(bendPen, outline[3], outline[6]);
            }
            if (pouchData.type)
            {
                // libgdiplus reads an image drawn onto itself while writing it, so the second
                // 箸袋 is drawn from a copy.
                using (Bitmap copy = new Bitmap(canvas))
                {
                    // The copy is placed width × 2 + 10 mm to the right (210 mm in the example),
                    // beside the first net.
                    DrawImageMillimeter(gr, copy, pouchData.width * 2f + 10f, 0f);
                }
            }
            DrawShowBox.Image = canvas;

            //印刷位置に合わせてずらした画像を表示する
            Bitmap printBitmap = new Bitmap(canvas.Width, canvas.Height);
            // printBitmap has the same size and 100 dpi as canvas, so drawing canvas at printX,
            // printY mm shifts the whole net by those amounts. Whatever moves past the bitmap's
            // edge is cut off.
            printBitmap.SetResolution(100f, 100f);
            Graphics printGr = Graphics.FromImage(printBitmap);
            printGr.PageUnit = GraphicsUnit.Millimeter;
            printGr.PageScale = 1f;
            DrawImageMillimeter(printGr, canvas, printX, printY);
            // DrawShowBox ends up holding printBitmap, which the next DrawPouch call disposes as
            // the previously shown image.
            DrawShowBox.Image = printBitmap;
            printGr.Dispose();
            // The margins use the same printX and printY, converted with the screen DPI read from
            // the form's Graphics, reduced by the printer's hard margins and truncated to int.
            // With printX 10 at 96 dpi that is 37.8 minus HardMarginX.
            printDocument.DefaultPageSettings.Margins.Left = (int)(printX * gr.DpiX / 25.4f - printDocument.DefaultPageSettings.HardMarginX);
            printDocument.DefaultPageSettings.Margins.Top = (int)(printY * gr.DpiY / 25.4f - printDocument.DefaultPageSettings.HardMarginY);
            gr.Dispose();
            // canvas can be released now, because its pixels were already drawn into printBitmap,
            // which DrawShowBox now shows.
            canvas.Dispose();
            fillBrush.Dispose(); whiteBrush.Dispose(); linePen.Dispose(); bendPen.Dispose();
        }

        //文字の縁取り：上下左右と斜めの8方向にずらして描く
        private void DrawStrFrame(Graphics gr, Brush frameBrush, StringFormat strFormat, float x, float y, float d)
        {
            // Eight copies shifted by d on x, on y or on both, in all four axis and four diagonal
            // directions. The main text drawn over them leaves a rim around it, and at d = 0 all
            // eight fall on the text position.
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x - d, y, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x, y - d, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x + d, y, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x, y + d, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x + d, y + d, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x - d, y - d, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x + d, y - d, strFormat);
            DrawStringMillimeter(gr, frontData.Str, frontData.StrFont, frameBrush, x - d, y + d, strFormat);
        }

        //水引の紐：中央から左を銀(金)、右を赤で描く。gapは結び目部分の空き
        private void DrawMizuhikiCord(Graphics gr, Pen cordPen, Pen redPen, PointF[] outline, float centerX, float centerY, float halfWidth, float gap)
        {
            // Five lines from -1 to 1 mm around centerY form the cord. In the plain layout the
            // cord colour runs from the outline's left edge to centre minus gap, and red runs from
            // centre plus gap to outline[6].
            float[] offsets = new float[5] { -1f, -0.5f, 0f, 1f, 0.5f };
            foreach (float offset in offsets)
            {
                float y = centerY + offset;
                if (!pouchData.type)
                {
                    gr.DrawLine(cordPen, outline[0].X, y, centerX - gap, y);
                    gr.DrawLine(redPen, centerX + gap, y, outline[6].X, y);
                }
                else
                {
                    // The gusseted layout splits the back panel at its middle: red up to
                    // outline[3].X + halfWidth, cord colour beyond. In the gusseted example with
                    // gap 5: cord 4 to 50, red 60 to 155, cord 155 to 205.
                    gr.DrawLine(cordPen, outline[1].X - 1f, y, centerX - gap, y);
                    gr.DrawLine(redPen, centerX + gap, y, outline[3].X + halfWidth, y);
                    gr.DrawLine(cordPen, outline[3].X + halfWidth, y, outline[4].X, y);
                }
            }
        }

        #endregion
    }
}

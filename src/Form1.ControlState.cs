/*
 * Loads the saved front-face settings into the form's controls, recolors a pattern image in two
 * colors, clears the highlight on the picture and text placement buttons, and lets the tool panel
 * be dragged by a label. ObjectFromFrontData reads frontData and writes the checkboxes, image
 * boxes, font, color and spacing controls. It passes the rotation and position choices to
 * PicRotateButtonSet, PicPositionButtonSet and StrPositionButtonSet with Face.Front. PatternChange
 * maps each pixel of a pattern list image onto the two colors shown in the pattern panels.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pouch
{
	public partial class Form1 : Form
	{
		public void ObjectFromFrontData()
		{
			// This blank 96x96 transparent bitmap is the placeholder preview. The Graphics object
			// exists only to clear it and is disposed at the end.
			Bitmap bitmap = new Bitmap(96, 96);
			Graphics graphics = Graphics.FromImage(bitmap);
			graphics.Clear(Color.Transparent);
			if (this.frontData.PicEnabled)
			{
				this.picCheckBox.Checked = true;
			}
			else
			{
				this.picCheckBox.Checked = false;
			}

			// An enabled picture starts with a blank preview, because the file itself is loaded
			// into FRPictureBox, not pictureImgBox.
			if (this.frontData.PicEnabled)
			{
				this.pictureImgBox.Image = bitmap;
			}

			// An empty file name skips loading altogether. A missing file blanks the preview and
			// shows the warning even when the picture is disabled.
			if (this.frontData.PicFileName != "")
			{
				if (File.Exists(this.frontData.PicFileName))
				{
					// picCheckBox was just set from PicEnabled, so the file is opened only for an
					// enabled picture.
					if (this.picCheckBox.Checked)
					{
						FRPictureBox.Image = new Bitmap(this.frontData.PicFileName);
					}

				}
				else
				{
					this.pictureImgBox.Image = bitmap;
					MessageBox.Show(this.frontData.PicFileName + "が存在しません。", "画像未確認警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

			this.PicRotateButtonSet(this.frontData.PicRotate, Form1.Face.Front);
			// PicRatio true keeps the aspect ratio through Zoom. False stretches the image to fill
			// the box.
			if (!this.frontData.PicRatio)
			{
				this.keepRatioRadioButton.Checked = false;
				this.stretchRadioButton.Checked = true;
				this.pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
			}
			else
			{
				this.keepRatioRadioButton.Checked = true;
				this.stretchRadioButton.Checked = false;
				this.pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
			}

			this.PicPositionButtonSet(this.frontData.PicPosition, Form1.Face.Front);
			if (!this.frontData.StrEnabled)
			{
				this.strCheckBox.Checked = false;
			}
			else
			{
				this.strCheckBox.Checked = true;
			}

			this.fontNameBox.Text = this.frontData.StrFont.Name;
			this.fontSizeBox.Text = this.frontData.StrFont.Size.ToString();
			this.fontDialog.Font = this.frontData.StrFont;
			this.textBox.Font = this.frontData.StrFont;
			// The color is stored as separate R, G and B values, so the text color is always fully
			// opaque.
			this.textBox.ForeColor = Color.FromArgb(this.frontData.StrColorPanel_R, this.frontData.StrColorPanel_G, this.frontData.StrColorPanel_B);
			this.strColorPanel.BackColor = this.textBox.ForeColor;
			this.fontDialog.Color = this.textBox.ForeColor;
			this.textBox.Text = this.frontData.Str;
			this.StrPositionButtonSet(this.frontData.StrPosition, Form1.Face.Front);
			// NumericUpDown.Value throws if the saved offset lies outside the control's
			// Minimum–Maximum range.
			// Each box's ValueChanged rebuilds DifferencePoint from both boxes, so the offset is
			// copied first; otherwise setting X would replace Y with the old box value.
			PointF differencePoint = this.frontData.DifferencePoint;
			this.strLeftSpaceNumeric.Value = (decimal)differencePoint.X;
			this.strUpSpaceNumeric.Value = (decimal)differencePoint.Y;
			this.shadowCheckBox.Checked = this.frontData.StrShadowEnabled;
			this.shadowColorPanel.BackColor = Color.FromArgb(this.frontData.StrShadowColorPanel_R, this.frontData.StrShadowColorPanel_G, this.frontData.StrShadowColorPanel_B);
			this.shadowNumeric.Value = (decimal)this.frontData.StrShadowDot;
			this.frameCheckBox.Checked = this.frontData.StrFrameEnabled;
			this.frameColorPanel.BackColor = Color.FromArgb(this.frontData.StrFrameColorPanel_R, this.frontData.StrFrameColorPanel_G, this.frontData.StrFrameColorPanel_B);
			// Near-white text, with every channel above 250 such as (255,255,251), gets a dark
			// blue background so it stays visible. All other colors get white.
			if (this.fontDialog.Color.R > 250 && this.fontDialog.Color.G > 250 && this.fontDialog.Color.B > 250)
			{
				this.textBox.BackColor = Color.DarkBlue;
			}
			else
			{
				this.textBox.BackColor = Color.White;
			}

			graphics.Dispose();

		}
		public void PatternChange(int imageIndex)
		{
			// The loop reads from one copy and writes to a second, so every test sees the original
			// pixels.
			Bitmap bitmap = new Bitmap(this.imagePatList.Images[imageIndex]);
			Bitmap image = new Bitmap(bitmap);
			for (int i = 0; i < bitmap.Height; i++)
			{
				for (int j = 0; j < bitmap.Width; j++)
				{
					Color pixel = bitmap.GetPixel(j, i);
					// A pixel counts as light when at least two channels exceed 252. For example,
					// (255,253,0) becomes color 1, while (255,200,200) becomes color 2.
					if (pixel.R > 252 && pixel.G > 252 || pixel.R > 252 && pixel.B > 252 || pixel.G > 252 && pixel.B > 252)
					{
						image.SetPixel(j, i, this.patternColor1Panel.BackColor);
					}
					else
					{
						image.SetPixel(j, i, this.patternColor2Panel.BackColor);
					}
				}
			}
			this.textureImgBox.Image = image;
			this.patternImgBox.Image = image;
			this.patternImgBox.BackgroundImage = image;
		}
		/// <summary>
		/// Each reset helper clears the highlight from every button in its group.
		/// </summary>
		public void PicRotateButtonReset()
		{
			this.picRegularButton.BackColor = Color.Transparent;
			this.picLeftButton.BackColor = Color.Transparent;
			this.picRightButton.BackColor = Color.Transparent;
			this.picDownButton.BackColor = Color.Transparent;
		}

		public void PicMoveButtonReset()
		{
			this.picCenterMoveButton.BackColor = Color.Transparent;
			this.picUpMoveButton.BackColor = Color.Transparent;
			this.picLeftMoveButton.BackColor = Color.Transparent;
			this.picRightMoveButton.BackColor = Color.Transparent;
			this.picDownMoveButton.BackColor = Color.Transparent;
		}

		public void StrMoveButtonReset()
		{
			this.strCenterMoveButton.BackColor = Color.Transparent;
			this.strUpMoveButton.BackColor = Color.Transparent;
			this.strLeftMoveButton.BackColor = Color.Transparent;
			this.strRightMoveButton.BackColor = Color.Transparent;
			this.strDownMoveButton.BackColor = Color.Transparent;
		}

		private void MoveLabel_MouseDown(object sender, MouseEventArgs e)
		{
			// Mouse capture is released before the move command so the system drag loop can take
			// the mouse.
			Form1.SetCapture(this.toolPanel.Handle);
			Form1.ReleaseCapture();
			// 61458 is SC_MOVE combined with the caption hit-test, so Windows drags the tool panel
			// as if by its title bar.
			Form1.SendMessage(this.toolPanel.Handle, WM_SYSCOMMAND, 61458, 0);
		}
	}
}

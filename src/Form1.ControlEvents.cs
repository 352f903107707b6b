/*
 * Handles the form's control events for a pouch design. Colour, font, size, pattern, picture, text
 * and decoration controls copy their new values into the shared pouchData and frontData objects.
 * They then hand those objects on through ObjectFrompouchData or ObjectFromFrontData, and several
 * also call DrawPouch. Paired controls, such as the ratio radio buttons, the checked list boxes
 * and the toggle check boxes, keep what they show in step with a flag or index in frontData.
 * SaveData writes both objects field by field in a fixed binary order and clears dataNoSaved,
 * which DrawButton_Click sets.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Pouch
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region 一般用構造体等の定義
		/// <summary>
		/// Maps a track bar position to a pattern scale in steps of 0.1, that is 0.4 + 0.1 *
		/// barValue for 0 through 12: position 6 gives 1.0 and 12 gives 1.6. A value outside 0..12,
		/// such as -1 or 13, matches no case and returns the 0.4 start value.
		/// </summary>
		public float PattSizeFromTrackBar(int barValue)
		{
			float	patternSize = 0.4f;

			switch(barValue)
			{
				case 0:
					patternSize = 0.4f;
					break;
				case 1:
					patternSize = 0.5f;
					break;
				case 2:
					patternSize = 0.6f;
					break;
				case 3:
					patternSize = 0.7f;
					break;
				case 4:
					patternSize = 0.8f;
					break;
				case 5:
					patternSize = 0.9f;
					break;
				case 6:
					patternSize = 1.0f;
					break;
				case 7:
					patternSize = 1.1f;
					break;
				case 8:
					patternSize = 1.2f;
					break;
				case 9:
					patternSize = 1.3f;
					break;
				case 10:
					patternSize = 1.4f;
					break;
				case 11:
					patternSize = 1.5f;
					break;
				case 12:
					patternSize = 1.6f;
					break;
			}

			return patternSize;
		}
        #endregion

		#region パーツイベントプロシージャー

		#region ボタン関連
		#region カラー設定ボタン関連
		/// <summary>
		/// Only OK takes the dialog's colour; after Cancel the panel and the data stay as they
		/// were, as with the other colour buttons below.
		/// </summary>
		private void ColorSetButton_Click(object sender, System.EventArgs e)
		{
			// Seeding the dialog with the panel's colour makes it open on the current choice. The
			// same colorDialog instance is reused by every colour button in this file.
			colorDialog.Color		= colorPanel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			colorPanel.BackColor		= colorDialog.Color;

			// Only the R, G and B bytes are stored, so any alpha in the chosen colour is dropped.
			// Afterwards the panel and these three fields hold the same colour.
			pouchData.colorPanel_R		= colorPanel.BackColor.R;
			pouchData.colorPanel_G		= colorPanel.BackColor.G;
			pouchData.colorPanel_B		= colorPanel.BackColor.B;

			// Called after the fields are updated, so it reads the new colour from pouchData.
			ObjectFrompouchData();
		}

		private void BendColorSetButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= bendColorPanel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			bendColorPanel.BackColor		= colorDialog.Color;

			pouchData.bendLineColorPanel_R	= bendColorPanel.BackColor.R;
			pouchData.bendLineColorPanel_G	= bendColorPanel.BackColor.G;
			pouchData.bendLineColorPanel_B	= bendColorPanel.BackColor.B;

			ObjectFrompouchData();
		}

		private void LineColorSetButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= lineColorPanel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			lineColorPanel.BackColor		= colorDialog.Color;

			pouchData.lineColorPanel_R		= lineColorPanel.BackColor.R;
			pouchData.lineColorPanel_G		= lineColorPanel.BackColor.G;
			pouchData.lineColorPanel_B		= lineColorPanel.BackColor.B;

			ObjectFrompouchData();
		}

		private void PatternColor1SetButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= patternColor1Panel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			patternColor1Panel.BackColor		= colorDialog.Color;

			// Pattern colours 1 and 2 have separate panels and separate field triples in
			// pouchData, and each handler writes only its own triple.
			pouchData.patternColor1Panel_R		= patternColor1Panel.BackColor.R;
			pouchData.patternColor1Panel_G		= patternColor1Panel.BackColor.G;
			pouchData.patternColor1Panel_B		= patternColor1Panel.BackColor.B;

			ObjectFrompouchData();
		}

		private void PatternColor2SetButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= patternColor2Panel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			patternColor2Panel.BackColor		= colorDialog.Color;

			pouchData.patternColor2Panel_R		= patternColor2Panel.BackColor.R;
			pouchData.patternColor2Panel_G		= patternColor2Panel.BackColor.G;
			pouchData.patternColor2Panel_B		= patternColor2Panel.BackColor.B;

			ObjectFrompouchData();
		}
		#endregion

		private void FrameColorButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= frameColorPanel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			frameColorPanel.BackColor		= colorDialog.Color;

			// The frame and shadow colours live in frontData rather than pouchData, so these two
			// handlers pass their change on through ObjectFromFrontData instead.
			frontData.StrFrameColorPanel_R		= frameColorPanel.BackColor.R;
			frontData.StrFrameColorPanel_G		= frameColorPanel.BackColor.G;
			frontData.StrFrameColorPanel_B		= frameColorPanel.BackColor.B;
			
			ObjectFromFrontData();
		}

		private void ShadowColorButton_Click(object sender, System.EventArgs e)
		{
			colorDialog.Color		= shadowColorPanel.BackColor;
			if (colorDialog.ShowDialog() != DialogResult.OK) return;

			shadowColorPanel.BackColor		= colorDialog.Color;

			frontData.StrShadowColorPanel_R		= shadowColorPanel.BackColor.R;
			frontData.StrShadowColorPanel_G		= shadowColorPanel.BackColor.G;
			frontData.StrShadowColorPanel_B		= shadowColorPanel.BackColor.B;
	
			ObjectFromFrontData();
		}

		#region 文字フォント設定ボタン作成
		private void FontSetButton_Click(object sender, System.EventArgs e)
		{
			DialogResult result	=fontDialog.ShowDialog();

			if(result == DialogResult.OK)
			{
				// The text colour comes from the font dialog's Color, not from a separate colour
				// button.
				frontData.StrColorPanel_R	= fontDialog.Color.R;
				frontData.StrColorPanel_G	= fontDialog.Color.G;
				frontData.StrColorPanel_B	= fontDialog.Color.B;

				frontData.StrFont			= fontDialog.Font;
				// Updates the style and decoration labels to match the chosen font's flags.
				FontStyleSet(frontData.StrFont.Style);

				// Rebuilt from the stored bytes, so textBox.ForeColor is fully opaque whatever
				// alpha the dialog returned.
				textBox.ForeColor			= Color.FromArgb(frontData.StrColorPanel_R,frontData.StrColorPanel_G,frontData.StrColorPanel_B);
				strColorPanel.BackColor		= textBox.ForeColor;

				textBox.Font				= frontData.StrFont;

				fontNameBox.Text			= frontData.StrFont.Name;
				fontSizeBox.Text			= frontData.StrFont.Size.ToString();
                textBox.Text= frontData.Str;

				// Near-white text would not show on a white box, so it gets a dark blue
				// background. For example, 255,255,255 turns it dark blue, while 255,255,250 keeps
				// white because B is not above 250.
				if(fontDialog.Color.R >250 && fontDialog.Color.G>250 && fontDialog.Color.B>250)
				{
					textBox.BackColor		= System.Drawing.Color.DarkBlue;
				}
				else
				{
					textBox.BackColor		= System.Drawing.Color.White;
				}

				ObjectFromFrontData();
			}


		}

		#region フォントスタイル文字
		/// <summary>
		/// Splits a FontStyle into two labels: fontStyleBox shows the bold and italic part, and
		/// fontDecoBox shows the underline and strikeout part. Each of the 16 combinations of Bold,
		/// Italic, Underline and Strikeout has its own case. A value with any other bits matches
		/// none and leaves both boxes as they were.
		/// </summary>
		public void FontStyleSet(FontStyle styleEnum)
		{
			switch(styleEnum)
			{
				case FontStyle.Regular:
					fontStyleBox.Text		= "標準";
					fontDecoBox.Text		= "なし";
					break;
				case FontStyle.Bold:
					fontStyleBox.Text		= "太字";
					fontDecoBox.Text		= "なし";
					break;
				case FontStyle.Italic:
					fontStyleBox.Text		= "斜体";
					fontDecoBox.Text		= "なし";
					break;
				case FontStyle.Bold | FontStyle.Italic:
					fontStyleBox.Text		= "太字 斜体";
					fontDecoBox.Text		= "なし";
					break;
				case FontStyle.Strikeout:
					fontStyleBox.Text		= "標準";
					fontDecoBox.Text		= "取消し線";
					break;
				case FontStyle.Underline:
					fontStyleBox.Text		= "標準";
					fontDecoBox.Text		= "下線";
					break;
				// Underline together with Strikeout gets one combined decoration label, and every
				// style group below uses the same label for that pair.
				case FontStyle.Underline | FontStyle.Strikeout:
					fontStyleBox.Text		= "標準";
					fontDecoBox.Text		= "取消し線&下線";
					break;
				case FontStyle.Italic | FontStyle.Strikeout:
					fontStyleBox.Text		= "斜体";
					fontDecoBox.Text		= "取消し線";
					break;
				case FontStyle.Italic | FontStyle.Underline:
					fontStyleBox.Text		= "斜体";
					fontDecoBox.Text		= "下線";
					break;
				case FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout:
					fontStyleBox.Text		= "斜体";
					fontDecoBox.Text		= "取消し線&下線";
					break;
				case FontStyle.Bold | FontStyle.Strikeout:
					fontStyleBox.Text		= "太字";
					fontDecoBox.Text		= "取消し線";
					break;
				case FontStyle.Bold | FontStyle.Underline:
					fontStyleBox.Text		= "太字";
					fontDecoBox.Text		= "下線";
					break;
				case FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout:
					fontStyleBox.Text		= "太字";
					fontDecoBox.Text		= "取消し線&下線";
					break;
				case FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout:
					fontStyleBox.Text		= "太字 斜体";
					fontDecoBox.Text		= "取消し線";
					break;
				case FontStyle.Bold | FontStyle.Italic | FontStyle.Underline:
					fontStyleBox.Text		= "太字 斜体";
					fontDecoBox.Text		= "下線";
					break;
				case FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout:
					fontStyleBox.Text		= "太字 斜体";
					fontDecoBox.Text		= "取消し線&下線";
					break;
			}
		}
		#endregion
		#endregion

		private void WidthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// NumericUpDown.Value is decimal, so it is cast to the float field, and each change is
			// passed on at once.
			pouchData.width				= (float)widthNumeric.Value;

			ObjectFrompouchData();
		}

		private void HeightNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			pouchData.height			= (float)heightNumeric.Value;

			ObjectFrompouchData();
		}

		private void DrawButton_Click(object sender, System.EventArgs e)
		{
			// Marks the design as not yet saved. SaveData clears this flag only after a write that
			// succeeds.
			dataNoSaved		= true;

			DrawPouch();
		}

		private void PatternListBox_Click(object sender, System.EventArgs e)
		{
			// Set before the index is read, so it is already true even when the read below fails.
			pouchData.patternEnabled	= true;

			// With nothing selected, SelectedItems is empty and indexing [0] throws. The handler
			// then returns without passing the data on, and patternNo keeps its old value.
			try{pouchData.patternNo = patternListBox.SelectedItems[0].Index;}
			catch(Exception)
			{
				return;
			}

			ObjectFrompouchData();
		}

		private void PatternListBox2_Click(object sender, System.EventArgs e)
		{
			pouchData.patternEnabled	= true;

			// Adds 100 so one number tells the lists apart: the third item here gives 102, while
			// the third item of the first list gives 2.
			try{pouchData.patternNo	= patternListBox2.SelectedItems[0].Index + 100;}
			catch(Exception)
			{
				return;
			}

			ObjectFrompouchData();
		}

		private void PatternListBox3_Click(object sender, System.EventArgs e)
		{
			pouchData.patternEnabled	= true;

			// The third list adds 200, so its first item gives 200.
			try{pouchData.patternNo	= patternListBox3.SelectedItems[0].Index + 200;}
			catch(Exception)
			{
				return;
			}

			ObjectFrompouchData();
		}
		#endregion

		#region パターンサイズ変更関連
		private void DownButton_Click(object sender, System.EventArgs e)
		{
			// Keeps the bar at or above 0, the lowest position PattSizeFromTrackBar maps.
			if(pattSizeBar.Value>0)
			{
				pattSizeBar.Value--;
			}
		}

		/// <summary>
		/// The bar's maximum, 12, matches the last case in PattSizeFromTrackBar. Changing the value
		/// raises the bar's own event, and these buttons do not refresh the design themselves.
		/// </summary>
		private void UpButton_Click(object sender, System.EventArgs e)
		{
			if(pattSizeBar.Value < pattSizeBar.Maximum)
			{
				pattSizeBar.Value++;
			}
		}
		#endregion

		private void RotateUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// The spin value is negated before it is stored, so 30 becomes -30. Unlike the other
			// pouchData handlers, this one does not call ObjectFrompouchData.
			pouchData.pattRotate		= (float)rotateUpDown.Value * -1;
		}

		#region 文字制御イベントプロシージャー

		#region ボタン関連

		#region 画像ローディングボタン設定

		private void PictureLoadButton_Click(object sender, System.EventArgs e)
		{
			// The first filter entry matches every file, so it is the choice the dialog starts
			// with.
			picOpenFileDialog.Filter		="全てのファイル|*.*|BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";
			
			DialogResult	result			= picOpenFileDialog.ShowDialog();

			if(result == DialogResult.OK)
			{
				// Even after OK, the name must be non-empty and the file must exist before any
				// state changes.
				if(picOpenFileDialog.FileName != "")
				{
					if(File.Exists(picOpenFileDialog.FileName))
					{
						if(pouchData.paintEnabled)
						{
							// When painting is enabled, the image box background takes the paint
							// colour, so any area the image does not cover shows that colour.
							pictureImgBox.BackColor = this.colorPanel.BackColor ;
						}
						
						// The size mode follows the current ratio choice, the same way the radio
						// handlers below set it.
						if(keepRatioRadioButton.Checked)
						{
							pictureImgBox.SizeMode			= PictureBoxSizeMode.Zoom;
						}
						else
						{
							pictureImgBox.SizeMode			= PictureBoxSizeMode.StretchImage;
						}

						picCheckBox.Checked = true;

						// The file name and flag go into frontData, which is handed to
						// ObjectFromFrontData before DrawPouch is called.
						frontData.PicFileName		= picOpenFileDialog.FileName;
						frontData.PicEnabled		= true;
						ObjectFromFrontData();
						DrawPouch();
					}
					else
					{
						// A chosen file that does not exist only brings up a warning, and
						// frontData keeps its previous picture.
						MessageBox.Show(picOpenFileDialog.FileName + "が存在しません。","画像未確認警告",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		/// <summary>
		/// The two ratio buttons act as a pair of options. Unchecking one checks the other, whose
		/// handler then unchecks this one, so exactly one stays checked. Setting a button to its
		/// current value raises no event, so this does not loop.
		/// </summary>
		private void KeepRatioRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(keepRatioRadioButton.Checked)
			{
				stretchRadioButton.Checked	= false;
				frontData.PicRatio		= true;
				pictureImgBox.SizeMode			= PictureBoxSizeMode.Zoom;
				ObjectFromFrontData();
				DrawPouch();
			}
			else
			{
				stretchRadioButton.Checked	= true;
			}
		}

		private void StretchRadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if(stretchRadioButton.Checked)
			{
				keepRatioRadioButton.Checked	= false;
				frontData.PicRatio		= false;
				pictureImgBox.SizeMode			= PictureBoxSizeMode.StretchImage;
				ObjectFromFrontData();
				DrawPouch();
			}
			else
			{
				keepRatioRadioButton.Checked	= true;
			}
		}
		#endregion

		#region 画像回転関連
		private void PicRegularButton_Click(object sender, System.EventArgs e)
		{
			// PicRotateButtonSet takes a rotation code and faceNo: 0 upright, 1 left, 2 right, 3
			// down, as the button names show.
			PicRotateButtonSet(0,faceNo);
			DrawPouch();
		}

		private void PicLeftButton_Click(object sender, System.EventArgs e)
		{
			PicRotateButtonSet(1,faceNo);
			DrawPouch();
		}

		private void PicRightButton_Click(object sender, System.EventArgs e)
		{
			PicRotateButtonSet(2,faceNo);
			DrawPouch();
		}

		private void PicDownButton_Click(object sender, System.EventArgs e)
		{
			PicRotateButtonSet(3,faceNo);
			DrawPouch();
		}
		#endregion

		#region 画像ポジション関連

		private void PicCenterMoveButton_Click(object sender, System.EventArgs e)
		{
			// Position codes are 0 centre, 1 up, 2 down, 3 left, 4 right, so the down button
			// passes 2 even though it is declared last. StrPositionButtonSet below uses the same
			// codes.
			PicPositionButtonSet(0,faceNo);
			DrawPouch();
		}

		private void PicUpMoveButton_Click(object sender, System.EventArgs e)
		{
			PicPositionButtonSet(1,faceNo);
			DrawPouch();
		}

		private void PicLeftMoveButton_Click(object sender, System.EventArgs e)
		{
			PicPositionButtonSet(3,faceNo);
			DrawPouch();
		}

		private void PicRightMoveButton_Click(object sender, System.EventArgs e)
		{
			PicPositionButtonSet(4,faceNo);
			DrawPouch();
		}

		private void PicDownMoveButton_Click(object sender, System.EventArgs e)
		{
			PicPositionButtonSet(2,faceNo);
			DrawPouch();
		}

		#endregion
			
		#region 文字始め
		private void FrameCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The frame flag copies the box state in both directions, and the change is passed on
			// right away.
			if(frameCheckBox.Checked)
			{
				frontData.StrFrameEnabled	= true;
			}
			else
			{
				frontData.StrFrameEnabled	= false;
			}

			ObjectFromFrontData();
		}

		private void ShadowCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(shadowCheckBox.Checked)
			{
				frontData.StrShadowEnabled	= true;
			}
			else
			{
				frontData.StrShadowEnabled	= false;
			}

			ObjectFromFrontData();
		}
	

			
		#endregion

		#region 文字移動関連

		private void StrCenterMoveButton_Click(object sender, System.EventArgs e)
		{
			StrPositionButtonSet(0,faceNo);
			DrawPouch();
		}

		private void StrUpMoveButton_Click(object sender, System.EventArgs e)
		{
			StrPositionButtonSet(1,faceNo);
			DrawPouch();
		}

		private void StrLeftMoveButton_Click(object sender, System.EventArgs e)
		{
			StrPositionButtonSet(3,faceNo);
			DrawPouch();
		}

		private void StrRightMoveButton_Click(object sender, System.EventArgs e)
		{
			StrPositionButtonSet(4,faceNo);
			DrawPouch();
		}

		private void StrDownMoveButton_Click(object sender, System.EventArgs e)
		{
			StrPositionButtonSet(2,faceNo);
			DrawPouch();
		}

		private void StrLeftSpaceNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// Both spin boxes feed one point, so each handler rebuilds it from both current
			// values. Left 5 and up 3 give (5, 3), and then changing only up to 4 gives (5, 4).
			frontData.DifferencePoint	= new PointF((float)strLeftSpaceNumeric.Value,(float)strUpSpaceNumeric.Value);
			DrawPouch();
		}

		private void StrUpSpaceNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			frontData.DifferencePoint	= new PointF((float)strLeftSpaceNumeric.Value,(float)strUpSpaceNumeric.Value);
			DrawPouch();
		}
		#endregion		

		#endregion

		#region テキストボックス関連
		private void TextBox_TextChanged(object sender, System.EventArgs e)
		{
            // Any edit, even one that empties the box, stores the text and ticks strCheckBox.
            frontData.Str = textBox.Text;
            strCheckBox.Checked		= true;

			ObjectFromFrontData();
		
		}
		#endregion

		#region ラベル関連
		private void SwitchLabel_Click(object sender, System.EventArgs e)
		{
			// StrHV true sets the horizontal-writing label in pink, image 1, and enables
			// rotateCheck. False restores the vertical-writing label in black, image 0, and
			// disables rotateCheck. Each click flips between the two.
			if(!frontData.StrHV)
			{
				hvLabel.ForeColor		= System.Drawing.Color.DeepPink;
				hvLabel.Text			= "横書き";
				frontData.StrHV			= true;
				switchLabel.ImageIndex	= 1;
				rotateCheck.Enabled		= true;


			}
			else
			{
				hvLabel.ForeColor		= System.Drawing.Color.Black;
				hvLabel.Text			= "縦書き";
				frontData.StrHV			= false;
				switchLabel.ImageIndex	= 0;
				rotateCheck.Enabled		= false;
			}
		}
		#endregion

		#region チェックボックス関連
		private void NosiCheck_Click(object sender, System.EventArgs e)
		{
			// The data flag, not the box, decides the new state. The box is set to the flipped
			// flag, so the two are equal after each click.
			if(!frontData.nosiEnabled)
			{
				nosiCheck.Checked			= true;
				frontData.nosiEnabled		= true;
			}
			else
			{
				nosiCheck.Checked			= false;
				frontData.nosiEnabled		= false;
			}
		}

		private void MizuhikiCheck_Click(object sender, System.EventArgs e)
		{
			// Same toggle as NosiCheck_Click, applied to mizuhikiEnabled.
			if(!frontData.mizuhikiEnabled)
			{
				mizuhikiCheck.Checked		= true;
				frontData.mizuhikiEnabled	= true;
			}
			else
			{
				mizuhikiCheck.Checked		= false;
				frontData.mizuhikiEnabled	= false;
			}
		}
		#endregion

		#region リストボックス関連
		private void MizuhikiList_Click(object sender, System.EventArgs e)
		{
			// Keeps a single check among seven items by clearing every other one. The list needs
			// at least seven items, since SetItemChecked throws for an index past the end.
			switch(mizuhikiList.SelectedIndex)
			{
				case 0:
					mizuhikiList.SetItemChecked(0,true);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 1:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,true);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 2:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,true);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 3:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,true);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 4:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,true);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 5:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,true);
					mizuhikiList.SetItemChecked(6,false);
					break;
				case 6:
					mizuhikiList.SetItemChecked(0,false);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,true);
					break;
				// With nothing selected, SelectedIndex is -1, and item 0 gets the check.
				default:
					mizuhikiList.SetItemChecked(0,true);
					mizuhikiList.SetItemChecked(1,false);
					mizuhikiList.SetItemChecked(2,false);
					mizuhikiList.SetItemChecked(3,false);
					mizuhikiList.SetItemChecked(4,false);
					mizuhikiList.SetItemChecked(5,false);
					mizuhikiList.SetItemChecked(6,false);
					break;
			}
			// The raw SelectedIndex is stored, so the value is -1 when nothing is selected, even
			// though item 0 is shown checked.
			frontData.mizuhikiType		= mizuhikiList.SelectedIndex;
		}

		private void NosiList_Click(object sender, System.EventArgs e)
		{
			// Only index 1 checks the second item. Index 0, -1 or any other value checks the
			// first. nosiType receives the raw SelectedIndex.
			if(nosiList.SelectedIndex == 1)
			{
				nosiList.SetItemChecked(1,true);
				nosiList.SetItemChecked(0,false);
			}
			else
			{
				nosiList.SetItemChecked(0,true);
				nosiList.SetItemChecked(1,false);
			}
			frontData.nosiType			= nosiList.SelectedIndex;
		}
		#endregion

		#region 明るくする
		/// <summary>
		/// Passing true steps the lightening level down by one. LighteningUpButton passes false and
		/// steps it up.
		/// </summary>
		private void LighteningDownButton_Click(object sender, System.EventArgs e)
		{
			SlideControl(frontData.lighteningDegree, true);
		}

		private void LighteningUpButton_Click(object sender, System.EventArgs e)
		{
			SlideControl(frontData.lighteningDegree, false);
		}

		
		/// <summary>
		/// changeValue is a copy, so the caller's field changes only through the assignment to
		/// frontData.lighteningDegree below. The level is clamped to 0..4, and false steps up while
		/// true steps down. Alpha is level * 64: 0, 64, 128, 192, then 256 capped to 255 at level 4
		/// and lowered to 200 by the check below. Level 4 therefore gives 200, not 255.
		/// </summary>
		public void SlideControl(int changeValue, bool switchType)
		{
			if(switchType == false )
			{
				changeValue ++;
				
				if(changeValue > 4 )
				{
					changeValue = 4;
				}
			}
			else
			{
				changeValue --;
				if(changeValue < 0 )
				{
					changeValue = 0;
				}
			}
			
			frontData.lighteningDegree	= changeValue;
			whiteColor_A				= (byte)Math.Min(changeValue * 64, 255);

			// Only level 4 reaches this branch, since 3 * 64 = 192 is not above 192.
			if(whiteColor_A > 192)
			{
				whiteColor_A			= 200;
			}

			lighteningLabel.ImageIndex	= changeValue;
		}

		private void lighteningCheck_Click(object sender, System.EventArgs e)
		{
			// Same data-led toggle as the nosi and mizuhiki check boxes, for lighteningEnabled.
			if(!frontData.lighteningEnabled)
			{
				frontData.lighteningEnabled	= true;
				lighteningCheck.Checked		= true;
			}
			else
			{
				frontData.lighteningEnabled	= false;
				lighteningCheck.Checked		= false;
			}
		}
		
		#endregion
			
		#endregion

		#endregion

		#region ファイルの入出力関連手続

		#region 保存するイベントプロシージャー
		public void SaveData()
		{
			// Declared outside the try block so that finally can close them whichever step fails.
			FileStream		fs	= null;
			BinaryWriter	bw	= null;

			// Opens in the user's Personal folder with a default name, and OverwritePrompt asks
			// before an existing file is replaced.
			dataSaveFileDialog.InitialDirectory		= System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			dataSaveFileDialog.FileName				= "pouch.pbg";
			dataSaveFileDialog.Filter				= "ポチ袋データ(*.pbg)|*.pbg";
			dataSaveFileDialog.CheckPathExists		= true;
			dataSaveFileDialog.OverwritePrompt		= true;

			if(dataSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					fs = new FileStream(dataSaveFileDialog.FileName,FileMode.Create,FileAccess.Write);
					bw = new BinaryWriter(fs);

					// Fields are written in a fixed order using BinaryWriter's raw encodings
					// (float 4 bytes, bool 1 byte, string length-prefixed), with nothing marking
					// where one field ends. Any reader must read the same types in this exact
					// order, and adding a field shifts every field after it.
					bw.Write(pouchData.width);
					bw.Write(pouchData.height);
					bw.Write(pouchData.type);

					bw.Write(pouchData.lineColorPanel_R);
					bw.Write(pouchData.lineColorPanel_G);
					bw.Write(pouchData.lineColorPanel_B);

					bw.Write(pouchData.bendLineColorPanel_R);
					bw.Write(pouchData.bendLineColorPanel_G);
					bw.Write(pouchData.bendLineColorPanel_B);

					bw.Write(pouchData.paintEnabled);
					bw.Write(pouchData.colorPanel_R);
					bw.Write(pouchData.colorPanel_G);
					bw.Write(pouchData.colorPanel_B);

					bw.Write(pouchData.patternEnabled);

					bw.Write(pouchData.patternNo);
					bw.Write(pouchData.pattSize);
					bw.Write(pouchData.pattRotate);
					// BinaryWriter.Write(string) throws ArgumentNullException for null, and only
					// IO and access errors are caught below. So patFileName, PicFileName, the font
					// name and Str must not be null here.
					bw.Write(pouchData.patFileName);
					
					bw.Write(pouchData.patternColor1Panel_R);
					bw.Write(pouchData.patternColor1Panel_G);
					bw.Write(pouchData.patternColor1Panel_B);

					bw.Write(pouchData.patternColor2Panel_R);
					bw.Write(pouchData.patternColor2Panel_G);
					bw.Write(pouchData.patternColor2Panel_B);
					
					bw.Write(frontData.PicEnabled);
					bw.Write(frontData.PicFileName);
					bw.Write(frontData.PicPosition);
					bw.Write(frontData.PicRotate);
					bw.Write(frontData.PicRatio);
					
					bw.Write(frontData.StrEnabled);
					// The Font is not written as an object: its name, point size and four style
					// flags are stored separately, so a reader rebuilds it from these six values.
					bw.Write(frontData.StrFont.Name);
					bw.Write(frontData.StrFont.SizeInPoints);
					bw.Write(frontData.StrFont.Bold);
					bw.Write(frontData.StrFont.Italic);
					bw.Write(frontData.StrFont.Strikeout);
					bw.Write(frontData.StrFont.Underline);
					bw.Write(frontData.Str);
					
					bw.Write(frontData.StrRotate);
					bw.Write(frontData.StrPosition);
					// DifferencePoint is split into its X and Y floats.
					bw.Write(frontData.DifferencePoint.X);
					bw.Write(frontData.DifferencePoint.Y);

					bw.Write(frontData.StrColorPanel_R);
					bw.Write(frontData.StrColorPanel_G);
					bw.Write(frontData.StrColorPanel_B);
					
					bw.Write(frontData.StrFrameEnabled);
					bw.Write(frontData.StrFrameColorPanel_R);
					bw.Write(frontData.StrFrameColorPanel_G);
					bw.Write(frontData.StrFrameColorPanel_B);

					bw.Write(frontData.StrShadowEnabled);
					bw.Write(frontData.StrShadowDot);
					bw.Write(frontData.StrShadowColorPanel_R);
					bw.Write(frontData.StrShadowColorPanel_G);
					bw.Write(frontData.StrShadowColorPanel_B);
					
					bw.Write(frontData.StrGradeEnabled);
					bw.Write(frontData.GradeDirection);
					bw.Write(frontData.StrGradeColor1Panel_R);
					bw.Write(frontData.StrGradeColor1Panel_G);
					bw.Write(frontData.StrGradeColor1Panel_B);
					bw.Write(frontData.StrGradeColor2Panel_R);
					bw.Write(frontData.StrGradeColor2Panel_G);
					bw.Write(frontData.StrGradeColor2Panel_B);
					
					bw.Write(frontData.nosiEnabled);
					bw.Write(frontData.nosiType);
					bw.Write(frontData.mizuhikiEnabled);
					bw.Write(frontData.mizuhikiType);
					bw.Write(frontData.lighteningEnabled);
					bw.Write(frontData.lighteningDegree);
					
					// The flag is cleared only after every write and the flush succeed. An
					// exception skips this line, so the design stays marked unsaved.
					bw.Flush();
					dataNoSaved		= false;
				}
				catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					System.Windows.Forms.MessageBox.Show("データーの保存に失敗しました","警告");
				}
				finally
				{
					// Closing the writer also closes the stream it wraps. The extra fs.Close is
					// allowed, since closing an already closed stream does nothing.
					if(bw!=null)
					{
						bw.Close();
						fs.Close();
					}
				}
			}
		}
		#endregion

		#endregion
	}
}

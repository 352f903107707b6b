/*
 * Holds every setting for one front face of the pouch as public mutable fields with no logic: the
 * picture, the text with its frame, shadow and gradient, and the decorations. Each colour is kept
 * as three separate R, G, B bytes rather than a Color, so no alpha is stored and the numeric
 * fields start at zero, which for a colour is black. The four corner points are not computed here;
 * they stay at (0, 0) until other code assigns them.
 */
using System.Drawing;

namespace Pouch
{
    /// <summary>
    /// 表面のデーター（画像・文字・のし・水引・明るさ）と、描画で求めた表面の四隅。
    /// </summary>
    public class FaceData
    {
        //画像
        public bool PicEnabled;
        public string PicFileName = "";
        public int PicPosition;
        public int PicRotate;
        public bool PicRatio = true;           //縦横比を保つ (keepRatioRadioButton starts checked)

        //文字
        public bool StrEnabled;
        public float lineSize;
        public bool StrHV;
        /// <summary>
        /// StrFont has no default and stays null until a font is assigned, unlike the string
        /// fields, which start empty.
        /// </summary>
        public Font StrFont;
        public string Str = "";
        public bool StrRotate;
        public int StrPosition = 1;             //上 (the up button is highlighted first)
        public PointF DifferencePoint;
        public byte StrColorPanel_R;
        public byte StrColorPanel_G;
        public byte StrColorPanel_B;
        public bool StrFrameEnabled;
        public byte StrFrameColorPanel_R;
        public byte StrFrameColorPanel_G;
        public byte StrFrameColorPanel_B;
        public bool StrShadowEnabled;
        public float StrShadowDot;
        public byte StrShadowColorPanel_R;
        public byte StrShadowColorPanel_G;
        public byte StrShadowColorPanel_B;
        public bool StrGradeEnabled;
        public int GradeDirection;
        public byte StrGradeColor1Panel_R;
        public byte StrGradeColor1Panel_G;
        public byte StrGradeColor1Panel_B;
        public byte StrGradeColor2Panel_R;
        public byte StrGradeColor2Panel_G;
        public byte StrGradeColor2Panel_B;

        //飾り
        public bool nosiEnabled;
        public int nosiType;
        public bool mizuhikiEnabled;
        public int mizuhikiType;
        public bool lighteningEnabled;
        public int lighteningDegree;

        //表面の四隅
        public PointF LU;
        public PointF RU;
        public PointF LD;
        public PointF RD;
    }
}

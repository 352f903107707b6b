/*
 * Holds the whole pouch's settings as plain public fields: its kind, size, cut and fold line
 * colours, fill, and pattern choice with its colours.
 */
namespace Pouch
{
    /// <summary>
    /// 袋全体のデーター（大きさ・種類・線の色・塗りつぶし・模様）。
    /// The fields are written by SaveData and read by OpenData in that order.
    /// </summary>
    public class PouchData
    {
        public bool type;                       //false:ポチ袋 true:箸袋
        /// <summary>
        /// ObjectFrompouchData writes this to a control whose maximum is 45 for 箸袋 and 95
        /// otherwise, so a larger value does not fit there.
        /// </summary>
        public float width;
        public float height;

        /// <summary>
        /// Colours are kept as separate bytes; ObjectFrompouchData rebuilds each panel colour with
        /// Color.FromArgb(R, G, B).
        /// </summary>
        public byte lineColorPanel_R;
        public byte lineColorPanel_G;
        public byte lineColorPanel_B;
        public byte bendLineColorPanel_R;
        public byte bendLineColorPanel_G;
        public byte bendLineColorPanel_B;

        public bool paintEnabled;
        public byte colorPanel_R;
        public byte colorPanel_G;
        public byte colorPanel_B;

        public bool patternEnabled;
        /// <summary>
        /// Index across three pattern lists: below 100 is the first list, 100 to 199 is the second
        /// minus 100, and 200 and up is the third minus 200, so 201 is item 1 of the third.
        /// </summary>
        public int patternNo;
        public float pattSize;
        /// <summary>
        /// Stored as the negative of the rotate control's value, so -30 shows as 30.
        /// </summary>
        public float pattRotate;
        public string patFileName = "";

        public byte patternColor1Panel_R;
        public byte patternColor1Panel_G;
        public byte patternColor1Panel_B;
        public byte patternColor2Panel_R;
        public byte patternColor2Panel_G;
        public byte patternColor2Panel_B;
    }
}

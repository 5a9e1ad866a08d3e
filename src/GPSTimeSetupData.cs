namespace SYVILIA
{
    /// <summary>
    /// GPS／Time Setup情報管理クラス
    /// </summary>
    internal class GPSTimeSetupData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal GPSTimeSetupData()
        {
            // All three values start at 0, so an unset setup reads as the first option of each.
            Area = 0;
            Format = 0;
            Offset = 0;
        }

        /// <summary>
        /// エリア
        /// </summary>
        internal int Area
        {
            get;
            set;
        }

        /// <summary>
        /// 時間オフセット
        /// </summary>
        internal int Offset
        {
            get;
            set;
        }

        /// <summary>
        /// 時間フォーマット
        /// </summary>
        internal int Format
        {
            get;
            set;
        }
    }
}

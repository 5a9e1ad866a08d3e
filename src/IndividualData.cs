using System;

namespace SYVILIA
{
    /// <summary>
    /// 個人情報管理クラス
    /// </summary>
    internal class IndividualData
    {
        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// 個人名
        /// </summary>
        internal string IndividualName { get; set; }
        /// <summary>
        /// MMSI
        /// </summary>
        internal string MMSI { get; set; }
        /// <summary>
        /// 有効／無効
        /// </summary>
        internal bool Enable { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal IndividualData()
        {
            // Starts disabled with empty strings, never null.
            Index = 0;
            IndividualName = "";
            MMSI = "";
            Enable = false;
        }
    }
}

using System;

namespace SYVILIA
{
    /// <summary>
    /// グループ情報管理クラス
    /// </summary>
    internal class GroupData
    {
        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// グループ名
        /// </summary>
        internal string GroupName { get; set; }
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
        internal GroupData()
        {
            // Starts disabled with empty strings, so MMSI lookups and display need no null checks.
            Index = 0;
            GroupName = "";
            MMSI = "";
            Enable = false;
        }
    }
}

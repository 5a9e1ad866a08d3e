using System;

namespace SYVILIA
{
    /// <summary>
    /// グループモードグループ情報管理クラス
    /// </summary>
    internal class GMGroupData
    {
        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// グループモードグループ名
        /// </summary>
        internal string GMName { get; set; }
        /// <summary>
        /// GMID
        /// </summary>
        internal string GMID { get; set; }
        /// <summary>
        /// 有効／無効
        /// </summary>
        internal bool Enable { get; set; }
        /// <summary>
        /// メンバーIDリスト
        /// </summary>
        internal string[] MemberIDArray = new string[YCE02Utility.MaxGMGroupDirectoryMemberCount];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal GMGroupData()
        {
            // New groups start disabled, with empty name and ID.
            Index = 0;
            GMName = "";
            GMID = "";
            Enable = false;

            // Every member slot holds string.Empty instead of null, so callers can compare or copy
            // slots without null checks.
            for (int i = 0; i < MemberIDArray.Length; i++)
            {
                MemberIDArray[i] = string.Empty;
            }
        }
    }
}

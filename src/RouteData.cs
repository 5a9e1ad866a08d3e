using System;

namespace SYVILIA
{
    /// <summary>
    /// ルートディレクトリ情報管理クラス
    /// </summary>
    internal class RouteData
    {
        /// <summary>
        /// インデックス
        /// </summary>
        internal int Index { get; set; }
        /// <summary>
        /// ルートディレクトリ名
        /// </summary>
        internal string RouteName { get; set; }
        /// <summary>
        /// 有効／無効
        /// </summary>
        internal bool Enable { get; set; }
        /// <summary>
        /// メンバー番号リスト
        /// </summary>
        internal int[] MemberNumberArray = new int[YCE02Utility.MaxRouteDirectoryMemberCount];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RouteData()
        {
            Index = 0;
            RouteName = "";

            // 255 in a member slot marks it unused; 0 is a valid member number, so it cannot serve
            // as the empty marker.
            for (int i = 0; i < MemberNumberArray.Length; i++)
            {
                MemberNumberArray[i] = 255;
            }

            // A new route starts disabled, with every member slot empty.
            Enable = false;
        }
    }
}

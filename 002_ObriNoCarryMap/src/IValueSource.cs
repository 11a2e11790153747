namespace ObriNo.CarryMap
{
    /// <summary>
    /// 値の提供元を表すインターフェース
    /// </summary>
    internal interface IValueSource
    {
        /// <summary> サイズ</summary>
        long Size { get; }

        /// <summary> 準備ができているか</summary>
        bool IsReady { get; }

        /// <summary> 有効かどうか</summary>
        bool IsEnabled { get; }

        /// <summary>
        /// 指定した対象と引数で呼び出します。
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="arguments">引数</param>
        /// <returns>結果</returns>
        object Invoke(object target, object[] arguments);
    }
}

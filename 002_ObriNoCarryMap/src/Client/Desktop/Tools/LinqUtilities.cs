namespace ObriNo.CarryMap.Client.Desktop.Tools {
    /// <summary>
    /// Linqで表現するためのユーティリティクラス。
    /// </summary>
    public static class LinqUtilities {
    }
}

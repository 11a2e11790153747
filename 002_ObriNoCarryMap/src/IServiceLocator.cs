using System;
using System.Runtime.InteropServices;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// COMオブジェクトからサービスを取得するためのインターフェース
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("6d5140c1-7436-11ce-8034-00aa006009fa")]
    internal interface IServiceLocator
    {
        /// <summary>
        /// 指定したサービスのインターフェースを取得します。
        /// </summary>
        /// <param name="guidService">サービスの識別子</param>
        /// <param name="riid">インターフェースの識別子</param>
        /// <returns>サービスのインターフェース</returns>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ResolveService(ref Guid guidService, ref Guid riid);
    }
}

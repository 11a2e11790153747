// Stand-in for the IWebBrowser2 interface of the SHDocVw interop assembly (Internet Explorer's
// browser object), which is not among the packages. It is declared as a dispatch interface, so
// only the member used here is listed: Silent, which keeps script-error dialogs from showing.
using System.Runtime.InteropServices;

namespace SHDocVw
{
    [ComImport]
    [Guid("D30C1661-CDAF-11D0-8A3E-00C04FC9E26E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWebBrowser2
    {
        [DispId(551)]
        bool Silent { get; set; }
    }
}

/*
 * A static class with no members.
 */
using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
    public static class WindowTools
    {
    }
}

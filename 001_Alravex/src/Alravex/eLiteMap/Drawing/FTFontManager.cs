/*
 * Forwards a font directory path to the native FTFontManager through the bridge.
 */
namespace Alravex.eLiteMap.Drawing
{
    public static class FTFontManager
    {
        public static void SetFontDirectory(string fontDirectory)
        {
            NativeRuntime.GetBridge().FTFontManager_SetFontDirectory(fontDirectory);
        }
    }
}

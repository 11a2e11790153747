namespace ObriNo.CarryMap.Client.Desktop.Views.MapParts
{
    /// <summary>
    /// Interaction logic for TextNoteView.xaml
    /// </summary>
    public partial class TextNoteView
    {
    }
}

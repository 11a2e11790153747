/*
 * Kinds of attachment, with Default first as the zero value.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    public enum AttachmentType
    {
        Default,
        Image,
        Video,
        Audio,
        Document,
        Pdf,
        Table
    }
}

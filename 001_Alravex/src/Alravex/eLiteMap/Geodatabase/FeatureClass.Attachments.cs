using System.IO;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    public abstract partial class FeatureClass
    {
        /// <summary>
        /// Adds a file to the attachments of the feature oid and gives the attachment's id. The
        /// attachments of a class are kept in the table of the class's name with the __ATTACH
        /// suffix, in the class's workspace. The content stream is closed afterwards.
        /// </summary>
        public long AddAttachment(string className, long oid, string name, string contentType, Stream content)
        {
            var attachments = global::Core.Engine.Geodatabase.Native.Geodatabase.OpenDataset(NativeRuntime.GetBridge(), Workspace, className + AttachmentTable.AttachFieldName);
            using (var table = new AttachmentTable(this, attachments))
            using (var attachment = new Attachment { ParentId = oid, Name = name, ContentType = contentType, Size = content.Length, Content = content })
                return table.AddAttachment(attachment);
        }
    }
}

using System.IO;
using System.Linq;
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
            using (var table = new AttachmentTable(this, OpenAttachments(className)))
            using (var attachment = new Attachment { ParentId = oid, Name = name, ContentType = contentType, Size = content.Length, Content = content })
                return table.AddAttachment(attachment);
        }

        /// <summary>
        /// The attachments of the feature oid, without their content; a class with no attachment
        /// table has none.
        /// </summary>
        public Attachment[] GetAttachments(string className, long oid)
        {
            var attachments = OpenAttachments(className);
            if (attachments == null)
                return new Attachment[0];
            using (var table = new AttachmentTable(this, attachments))
                return table.SearchAttachments(oid, false).ToArray();
        }

        /// <summary>
        /// The content of the attachment id; the caller closes the stream.
        /// </summary>
        public Stream GetAttachmentContent(string className, long id)
        {
            using (var table = new AttachmentTable(this, OpenAttachments(className)))
                return table.GetAttachmentData(id);
        }

        /// <summary>
        /// Removes the attachment id from the attachments of the feature oid.
        /// </summary>
        public void DeleteAttachment(string className, long oid, long id)
        {
            using (var table = new AttachmentTable(this, OpenAttachments(className)))
                table.DeleteAttachment(oid, id);
        }

        /// <summary>
        /// The attachment table of the class; null when the workspace holds none.
        /// </summary>
        Table OpenAttachments(string className)
        {
            return global::Core.Engine.Geodatabase.Native.Geodatabase.OpenDataset(NativeRuntime.GetBridge(), Workspace, className + AttachmentTable.AttachFieldName);
        }
    }
}

/*
 * Holds one attachment of a row: its own id, the parent row id, name, content type, size, a
 * content stream and a read-only attribute map, and releases the stream when disposed. The setters
 * store values as given with no checks, so Size is never derived from Content and nothing ties
 * ParentId to a real row.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Alravex.eLiteMap.Geodatabase
{
    public class Attachment : IDisposable
    {
        /// <summary>
        /// Starts at -1 until code in this assembly assigns an id through the internal setter of
        /// Id.
        /// </summary>
        private long _id = -1;
        private long _parentId;
        private string _name;
        private string _contentType;
        private long _size;
        /// <summary>
        /// The attachment owns this stream once set: Dispose disposes it, so a caller who still
        /// needs the stream must not dispose the attachment first.
        /// </summary>
        private Stream _content;
        private IReadOnlyDictionary<string, object> _attributes;

        public long Id
        {
            get { return _id; }
            internal set { _id = value; }
        }

        public long ParentId
        { 
            get
            { 
                return _parentId;
            }
            set
            { 
                _parentId = value;
            }
        }

        public string Name
        {
            get
            { 
                return _name;
            }
            set
            { 
                _name = value;
            }
        }

        public string ContentType
        {
            get
            { 
                return _contentType;
            }
            set
            { 
                _contentType = value;
            }
        }

        public long Size
        {
            get
            { 
                return _size;
            }
            set
            { 
                _size = value;
            }
        }

        public Stream Content
        {
            get
            { 
                return _content;
            }
            set
            { 
                _content = value;
            }
        }

        /// <summary>
        /// The global ID of the row the attachment belongs to; null when it was not read.
        /// </summary>
        public string OriginGlobalId { get; set; }

        public IReadOnlyDictionary<string, object> Attributes
        {
            get
            { 
                return _attributes;
            }
            set
            { 
                _attributes = value;
            }
        }

        /// <summary>
        /// Only the content stream is released; with no content nothing happens. Content is not
        /// cleared, so afterwards the property still returns the disposed stream.
        /// </summary>
        public void Dispose()
        {
            var stream = Content;
            if (stream == null)
                return;
            stream.Dispose();
        }
    }
}

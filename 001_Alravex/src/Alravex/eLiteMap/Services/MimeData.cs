/*
 * Holds a byte array payload together with its content-type string; both properties are plain get
 * and set, without checks.
 */
namespace Alravex.eLiteMap.Services
{
    public class MimeData
    {
        private byte[] dataValue;
        private string contentTypeValue;

        public byte[] Data
        {
            get { return dataValue; }
            set { dataValue = value; }
        }

        public string ContentType
        {
            get { return contentTypeValue; }
            set { contentTypeValue = value; }
        }
    }
}

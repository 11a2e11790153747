/*
 * Holds one binary payload kept inside a project, written as a Block element under the project's
 * BinaryBlocks list: XmlSerializer puts Id and Name in attributes and the bytes as base64 text
 * inside the element.
 */
using ObriNo.CarryMap.Engine.Common.Attributes;
using System.Xml.Serialization;

namespace ObriNo.CarryMap.Client.Desktop.Project
{
    /// <summary>
    /// Бинарный элемент, который попадает в проект
    /// </summary>
    [NotObfuscated]
    public class ProjectBinaryBlock
    {
        private int id;
        private string name;
        private byte[] data;

        [XmlAttribute("id")]
        public int Id { get; set; }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlText(DataType = "base64Binary")]
        public byte[] Data { get; set; }
    }
}

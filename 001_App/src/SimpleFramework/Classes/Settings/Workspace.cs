using System;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
    // One saved workspace (layout) of a document type.
    [Serializable]
    public sealed class Workspace
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlAttribute("Path")]
        public string Path { get; set; }

        [XmlText]
        public string Source { get; set; }
    }
}

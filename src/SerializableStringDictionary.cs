/*
 * Maps strings to strings as XML through IXmlSerializable, so XmlSerializer hands the element's
 * contents to these two methods. ReadXml consumes the wrapping element itself, then reads each
 * item's key and value in turn. WriteXml emits only the item elements, because the serializer has
 * already opened the wrapping element.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Gugulecus
{
    /// <summary>
    /// String-to-string map that XmlSerializer reads and writes as
    /// &lt;dictionary&gt;&lt;item&gt;&lt;key/&gt;&lt;value/&gt;&lt;/item&gt;...&lt;/dictionary&gt;, the form in which
    /// the settings keep WebSiteURLMap; entries keep the order in which they were added.
    /// </summary>
    [XmlRoot("dictionary")]
    public class SerializableStringDictionary : Dictionary<string, string>, IXmlSerializable
    {
        /// <summary>
        /// Returns no schema, which IXmlSerializable allows.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            // This must be read before ReadStartElement moves past the element. An empty
            // dictionary element has no end tag, so calling ReadEndElement on it would fail.
            bool isEmpty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (isEmpty)
                return;
            // MoveToContent skips whitespace, so the loop stops at the closing dictionary tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                reader.ReadStartElement("item");
                string key = reader.ReadElementString("key");
                // The indexer lets a repeated key take the later value instead of throwing.
                this[key] = reader.ReadElementString("value");
                reader.ReadEndElement();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (KeyValuePair<string, string> item in this)
            {
                writer.WriteStartElement("item");
                writer.WriteElementString("key", item.Key);
                writer.WriteElementString("value", item.Value);
                writer.WriteEndElement();
            }
        }
    }
}

/*
 * Base for objects that round-trip through XML text: ToXmlString serializes the whole object with
 * SharpSerializer into a UTF-8 string, and FromXmlString reads one back as T. Separately,
 * StartWrite, then WriteElement calls, then EndWrite build an XML fragment into the shared
 * m_Builder.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using Alvetro.Xml.Serialization;

namespace Pririlin.Logic
{
    public abstract class WebClass<T>:IDisposable
    {
        protected XmlWriter m_Writer;
        protected XmlReader m_Reader;
        protected StringBuilder m_Builder = new StringBuilder();

        public WebClass()
        { }

        protected void StartWrite()
        {
            XmlWriterSettings xmlSetting = new XmlWriterSettings();
            // Fragment conformance allows several top-level elements in one builder.
            xmlSetting.ConformanceLevel = ConformanceLevel.Fragment;
            m_Writer = XmlWriter.Create(m_Builder, xmlSetting);
            // The root element takes the runtime subclass name.
            m_Writer.WriteStartElement(this.GetType().Name);
        }
        protected void EndWrite()
        {
            m_Writer.WriteEndElement();
            // Flushing pushes buffered output into m_Builder.
            m_Writer.Flush();
        }
        protected void WriteElement(string elementName, string elementValue)
        {
            m_Writer.WriteStartElement(elementName);
            // WriteElement("Id", "5") yields <Id value="5" />.
            m_Writer.WriteAttributeString("value", elementValue);

            m_Writer.WriteEndElement();
        }

        public string ToXmlString()
        {
            string sRet = string.Empty;
            SharpSerializer objSerializer = new SharpSerializer();
            MemoryStream stream = new MemoryStream();
            objSerializer.Serialize(this, stream);

            sRet = Encoding.UTF8.GetString(stream.ToArray());
            stream.Close();

            return sRet;
        }
        public static T FromXmlString(string s)
        {
            T ret = default(T);
            SharpSerializer objSerializer = new SharpSerializer();
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(s));

            // The cast throws if the XML describes a different type.
            ret = (T)objSerializer.Deserialize(stream);
            stream.Close();

            return ret;
        }
        public virtual void Dispose()
        { }
    }
}

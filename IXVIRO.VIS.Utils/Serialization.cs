using System.Xml;
using System.Xml.Serialization;

namespace IXVIRO.VIS.Utils
{
    public class Serialization
    {
        /// <summary>
        /// Writes obj as XML, with a serializer of its runtime type, to filePath (created or overwritten).
        /// </summary>
        public static void SerializeObj(object obj, string filePath, bool omitXmlDeclaration)
        {
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = omitXmlDeclaration, Indent = true };
            using (XmlWriter writer = XmlWriter.Create(filePath, settings))
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
        }
    }
}

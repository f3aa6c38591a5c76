/*
 * Serialises an object to an XML file with XmlSerializer and writes the XML schema of the object's
 * type next to it.
 */
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Zalvalin.Basics
{
    public static class XmlUtil
    {
        /// <summary>Writes the object as XML to the file and its XML schema beside it, as dbschema.xsd.</summary>
        public static void SaveWithXsd(object item, string fileName)
        {
            var serializer = new XmlSerializer(item.GetType());
            using (var stream = File.Create(fileName))
                serializer.Serialize(stream, item);

            var schemas = new XmlSchemas();
            var exporter = new XmlSchemaExporter(schemas);
            exporter.ExportTypeMapping(new XmlReflectionImporter().ImportTypeMapping(item.GetType()));
            string dir = Path.GetDirectoryName(Path.GetFullPath(fileName));
            // The schema file is always named dbschema.xsd in the target file's folder, whatever
            // the XML file is called, and an existing one is overwritten.
            using (var writer = File.CreateText(Path.Combine(dir, "dbschema.xsd")))
                foreach (XmlSchema schema in schemas)
                    schema.Write(writer);
        }
    }
}

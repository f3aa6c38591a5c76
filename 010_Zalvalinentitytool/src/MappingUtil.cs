using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Zalvalin.entity.tool
{
    /// <summary>Writes the mapping and metadata files through ChangeTracer, so an unchanged file is not written.</summary>
    public static class MappingUtil
    {
        public static void Save(string fileName, object item)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(false), 1024, true))
                    new XmlSerializer(item.GetType()).Serialize(writer, item);
                byte[] bytes = ChangeTracer.GetBytes(stream);
                ChangeTracer.Instanz.Overwrite(fileName, bytes, bytes.Length);
            }
        }
    }
}

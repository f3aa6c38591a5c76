/*
 * Loads the text of fifteen code templates from one folder when constructed and holds each as a
 * string that outside code can read but not replace. Each template file is named after its
 * property plus ".txt". All files are read eagerly in the constructor, so a list only exists once
 * every file has been read.
 */
using System.IO;

namespace Zalvalin.entity.tool
{
    /// <summary>The code templates, one file each (&lt;Name&gt;.txt) in the template folder, filled through the tags of TagList.</summary>
    public class TemplateList
    {
        /// <summary>
        /// Files are read in the order listed. The first missing or unreadable file makes
        /// File.ReadAllText throw, which stops the remaining reads and the construction.
        /// </summary>
        public TemplateList(string templateFolder)
        {
            EntityTemplate = Read(templateFolder, "Entity");
            EntityDesignerTemplate = Read(templateFolder, "EntityDesigner");
            ServiceTemplate = Read(templateFolder, "Service");
            ServiceDesignerTemplate = Read(templateFolder, "ServiceDesigner");
            PropertyTemplate = Read(templateFolder, "Property");
            EnumPropertyTemplate = Read(templateFolder, "EnumProperty");
            OriginPropertyTemplate = Read(templateFolder, "OriginProperty");
            VisualPropertyTemplate = Read(templateFolder, "VisualProperty");
            RegisterFieldTemplate = Read(templateFolder, "RegisterField");
            ForeignPropertyTemplate = Read(templateFolder, "ForeignProperty");
            OnCreateEntityAutoTemplate = Read(templateFolder, "OnCreateEntityAuto");
            SubItemsPropertyTemplate = Read(templateFolder, "SubItemsProperty");
            FriendFactoryTemplate = Read(templateFolder, "FriendFactory");
            OriginEntityTemplate = Read(templateFolder, "OriginEntity");
            SingletonTemplate = Read(templateFolder, "Singleton");
        }

        /// <summary>
        /// These are set only by the constructor and hold the file text exactly as read, with no
        /// tags replaced yet.
        /// </summary>
        public string EntityTemplate { get; private set; }
        public string EntityDesignerTemplate { get; private set; }
        public string ServiceTemplate { get; private set; }
        public string ServiceDesignerTemplate { get; private set; }
        public string PropertyTemplate { get; private set; }
        public string EnumPropertyTemplate { get; private set; }
        public string OriginPropertyTemplate { get; private set; }
        public string VisualPropertyTemplate { get; private set; }
        public string RegisterFieldTemplate { get; private set; }
        public string ForeignPropertyTemplate { get; private set; }
        public string OnCreateEntityAutoTemplate { get; private set; }
        public string SubItemsPropertyTemplate { get; private set; }
        public string FriendFactoryTemplate { get; private set; }
        public string OriginEntityTemplate { get; private set; }
        public string SingletonTemplate { get; private set; }

        /// <summary>
        /// Builds the path with Path.Combine: folder "Templates" and name "Entity" give
        /// "Templates\Entity.txt" on Windows. A relative folder resolves against the process's
        /// current directory.
        /// </summary>
        private static string Read(string folder, string name)
        {
            return File.ReadAllText(Path.Combine(folder, name + ".txt"));
        }
    }
}

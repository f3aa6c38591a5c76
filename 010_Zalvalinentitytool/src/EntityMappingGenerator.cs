/*
 * Turns an imported database schema and a metadata file into an in-memory mapping, and then into
 * generated source files. CreateMappingContainer imports the schema and builds one EntityMap per
 * table, each with a single StoreTableMap holding one PropertyMap per column. It overlays matching
 * metadata entries, then in a second pass links entities through Parent and SubItems relations
 * taken from the metadata relations. CreateEntityClasses fills the entity, designer and optional
 * web service templates through one TagList per entity, and hands changed output to
 * WriteSourceFile. UpdateMetaData merges tables, columns and foreign keys from several schema
 * files into saved metadata, producing the MappingMetaData that CreateMappingContainer reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Zalvalin.Basics;
using Zalvalin.Dbms;

namespace Zalvalin.entity.tool
{
    /// <summary>
    /// Has no fields; its methods draw only on their arguments, the static Program settings and
    /// ChangeTracer.Instanz.
    /// </summary>
    public class EntityMappingGenerator
    {


        /// <summary>
        /// Erstellt eine einfache Mapping Datei
        /// </summary>
        public MappingContainer CreateMappingContainer(string schemaFile, MappingMetaData metadata)
        {
            MappingContainer rootMap = new MappingContainer();
            rootMap.Name = Path.GetFileName(schemaFile);
            // The per-table pass and the relation pass both run inside this RdbmsController scope,
            // which is disposed once the container is complete.
            using (new RdbmsController())
            {
                DatabaseModel model = DatabaseModel.ImportRdbms(schemaFile);
                foreach (Table table in model.Tables)
                {
                    var entityMap = new EntityMap(model);
                    // These are defaults derived from the table; both are overwritten when a
                    // table-level metadata entry exists.
                    entityMap.Name = MappingContainer.ConvertToName(table);
                    entityMap.FileName = MappingContainer.ConvertToName(table);
                    // The table-level entry is found by case-insensitive table name and schema,
                    // with a null table schema compared as dbo, matching how UpdateMetaData and
                    // Load store schemas. Column entries share these two values, but Items is
                    // sorted by table, then schema, then column name, and a null column name sorts
                    // before any other, so FirstOrDefault reaches the table entry ahead of that
                    // table's column entries.
                    var metaDataSchmema = metadata.Items.Where(x => String.Compare(x.TableName, table.Name, true) == 0 &&
                                                                      String.Compare(x.TableSchema, table.TABLE_SCHEMA ?? "dbo", true) == 0).FirstOrDefault();
                    if (metaDataSchmema != null)
                    {
                        entityMap.Name = metaDataSchmema.ClassName;
                        entityMap.FileName = metaDataSchmema.FileName;
                        // BaseEntity is kept unless the metadata supplies a non-empty value,
                        // whereas every field below is taken as stored, including null, false and
                        // Undefined.
                        if (!string.IsNullOrEmpty(metaDataSchmema.BaseEntity))
                        {
                            entityMap.BaseEntity = metaDataSchmema.BaseEntity;
                        }
                        entityMap.Query = metaDataSchmema.Query;
                        entityMap.HaveSingleton = metaDataSchmema.HaveSingleton;
                        entityMap.IsBasic = metaDataSchmema.IsBasic;
                        entityMap.IsWsHidden = metaDataSchmema.IsWsHidden;
                        entityMap.IsVisual = metaDataSchmema.IsVisual;
                        entityMap.DatabaseId = metaDataSchmema.DatabaseId;
                        entityMap.ReadAccessLevel = metaDataSchmema.ReadAccessLevel;
                        entityMap.WriteAccessLevel = metaDataSchmema.WriteAccessLevel;
                        entityMap.RemoveAccessLevel = metaDataSchmema.RemoveAccessLevel;

                    }
                    
                    // Items grows by one slot per table: with three entities present, index
                    // becomes 4 and the new entity lands at position 3; a null array starts at 1.
                    int index = ((rootMap.Items != null) ? rootMap.Items.Length + 1 : 1);
                    Array.Resize<EntityMap>(ref rootMap.Items, index);
                    rootMap.Items[index - 1] = entityMap;

                    // Each entity gets exactly one StoreTableMap at Table[0]; the relation pass,
                    // the warning text and CreateEntityClasses all read that first slot.
                    Array.Resize<StoreTableMap>(ref entityMap.Table, 1);
                    var storeTablemap = new StoreTableMap();
                    storeTablemap.Name = table.Name;
                    storeTablemap.TableSchema = table.TABLE_SCHEMA;
                    entityMap.Table[0] = storeTablemap;
                    foreach (var column in table.Columns)
                    {
                        // The constructor derives the property name, C# type, identity flag and a
                        // -1 primary marker; it throws for a column type GetDataType does not
                        // know, which ends the whole build.
                        var propertyMap = new PropertyMap(column, table);
                        // This is the same lookup as for the table, narrowed by case-insensitive
                        // column name, so it returns only this column's entry.
                        var metaDataProperty = metadata.Items.Where(x => String.Compare(x.TableName, table.Name, true) == 0 &&
                                                      String.Compare(x.TableSchema, table.TABLE_SCHEMA ?? "dbo", true) == 0 &&
                                                      String.Compare(x.ColumnName, column.Name, true) == 0).FirstOrDefault();
                        if (metaDataProperty != null)
                        {
                            propertyMap.Name = metaDataProperty.PropertyName;
                            // The asterisk keeps the type derived from the column. Any other value
                            // replaces it and moves the derived type to OriginDataType, which
                            // IsEnum and the [origindatatype] tag read: an int column overridden
                            // as Status? ends with DataType Status? and OriginDataType int?.
                            if (metaDataProperty.PropertyDataType != "*")
                            {
                                propertyMap.OriginDataType = propertyMap.DataType;
                                propertyMap.DataType = metaDataProperty.PropertyDataType;
                            }
                            propertyMap.IsIgnored = metaDataProperty.Ignore;
                            propertyMap.IsWsHidden = metaDataProperty.IsWsHidden;
                            propertyMap.VisualName = metaDataProperty.VisualName;
                            propertyMap.ColumnGroup = metaDataProperty.ColumnGroup;
                        }

                        // Schutz gegen namensgleiche Klasse und Eigenschaft
                        if (Zeichen.Eq(propertyMap.Name, entityMap.Name))
                            propertyMap.Name += "Prop";

                        // Properties are appended in the table's column order, using the same
                        // grow-by-one pattern as Items.
                        int columnIndex = ((storeTablemap.Property != null) ? storeTablemap.Property.Length + 1 : 1);
                        Array.Resize<PropertyMap>(ref storeTablemap.Property, columnIndex);
                        storeTablemap.Property[columnIndex - 1] = propertyMap;
                    }
                    // Replaces the -1 marker from the PropertyMap constructor with the 1-based
                    // position in the key; for example, a key of OrderId then LineNo gives 1 and
                    // 2. Tables with a null PrimaryKey are skipped here.
                    if (table.PrimaryKey != null)
                    {
                        int num = 1;
                        foreach (var column2 in table.PrimaryKey.Columns)
                        {
                            var propertyMap2 = entityMap.GetPropertyMap(column2.Name);
                            if (propertyMap2 != null)
                                propertyMap2.PrimaryOrder = num;
                            // The counter advances even when no property matched, so each found
                            // column keeps its true position in the key.
                            num++;
                        }
                    }
                }

                // Relationsmapping
                foreach (EntityMap itemMap in rootMap.Items ?? new EntityMap[0])
                {
                    // Runs only after all entities exist, so a relation can reach a target table
                    // that comes later in the schema.
                    foreach (StoreTableMap storeTableMap in itemMap.Table)
                    {
                        // A relation belongs to this entity when its FromTable equals the store
                        // table name and its FromTableSchema matches the store schema through
                        // Zeichen.EqNull.
                        foreach (var rmd in metadata.Relations)
                        {
                            if (Zeichen.Eq(rmd.FromTable, storeTableMap.Name) &&
                                Zeichen.EqNull(rmd.FromTableSchema, storeTableMap.TableSchema))
                            {
                                // Relations whose target table is not among this container's
                                // entities are dropped without any message.
                                var relItemMap = rootMap.GetEntityMap(rmd.ToTable, rmd.ToTableSchema);
                                if (relItemMap == null)
                                {
                                    continue;
                                }

                                // Parent
                                RelationMap parentInformation = new RelationMap();
                                // The Parent entry sits on the referencing entity and names the
                                // referenced entity, together with its table and schema from the
                                // relation.
                                parentInformation.Name = rmd.Name;
                                parentInformation.EntityName = relItemMap.Name;
                                parentInformation.StoreName = rmd.ToTable;
                                parentInformation.SchemaName = rmd.ToTableSchema;
                                parentInformation.IsForeignWsVisible = rmd.IsForeignWsVisible;
                                parentInformation.IsSubItemWsVisible = rmd.IsSubItemWsVisible;
                                parentInformation.Ignore = rmd.IgnoreParent;
                                parentInformation.MemberName = rmd.MemberName;
                                // Each relation column is looked up among the referencing entity's
                                // properties; the copy keeps only name and store name, with
                                // DataType null and IsNullable false.
                                foreach (var storeColumnName in rmd.Column)
                                {
                                    var propertyMap = itemMap.GetPropertyMap(storeColumnName);
                                    if (propertyMap == null)
                                    {
                                        // A missing column is reported on the console and skipped,
                                        // but the relation is still added; if no column matched,
                                        // its Property array stays null.
                                        System.Console.WriteLine("WARNING: No PropertyMap found for " + storeColumnName + " entity " + itemMap.Name + " schema " + itemMap.Table[0].TableSchema);
                                        continue;
                                    }
                                    var parentProperty = new PropertyMap();
                                    parentProperty.Name = propertyMap.Name;
                                    parentProperty.StoreName = propertyMap.StoreName;
                                    parentProperty.DataType = null;
                                    parentProperty.IsNullable = false;
                                    Array.Resize<PropertyMap>(ref parentInformation.Property, parentInformation.Property == null ? 1 : parentInformation.Property.Length + 1);
                                    parentInformation.Property[parentInformation.Property.Length - 1] = parentProperty;
                                }
                                // Parent is appended to rather than replaced, so an entity with
                                // several foreign keys collects one entry per relation.
                                Array.Resize<RelationMap>(ref itemMap.Parent, itemMap.Parent == null ? 1 : itemMap.Parent.Length + 1);
                                itemMap.Parent[itemMap.Parent.Length - 1] = parentInformation;
                                // Subitem
                                RelationMap subItemInformation = new RelationMap();
                                // The mirror entry is attached to the referenced entity and names
                                // the referencing entity, its table and its schema.
                                subItemInformation.Name = rmd.Name;
                                subItemInformation.EntityName = itemMap.Name;
                                subItemInformation.StoreName = storeTableMap.Name;
                                subItemInformation.SchemaName = storeTableMap.TableSchema;
                                subItemInformation.IsSubItemWsVisible = rmd.IsSubItemWsVisible;
                                subItemInformation.Ignore = rmd.IgnoreSubItems;
                                // Both entries reference the same PropertyMap array, so changing
                                // an element through one is visible through the other.
                                subItemInformation.Property = parentInformation.Property;
                                subItemInformation.OrderBy = rmd.OrderBy;
                                // Appended to the referenced entity, so a table referenced by
                                // several others ends up with one SubItems entry per relation.
                                Array.Resize<RelationMap>(ref relItemMap.SubItems, relItemMap.SubItems == null ? 1 : relItemMap.SubItems.Length + 1);
                                relItemMap.SubItems[relItemMap.SubItems.Length - 1] = subItemInformation;
                            }
                        }
                    }
                }
            }
            return rootMap;
        }


        /// <summary>
        /// Expects a container built by CreateMappingContainer, since every entity must have
        /// Table[0]. The schema file is imported again, and that model is assigned to each entity
        /// before its tags are extracted.
        /// </summary>
        public void CreateEntityClasses(MappingContainer mapping, string destinationFolder, string schemaFile)
        {
            string templateFolder = Program.TemplateFolder;
            var templateList = new TemplateList(templateFolder);
            DatabaseModel databaseModel = DatabaseModel.ImportRdbms(schemaFile);
            // erst die Entities erstellen
            foreach (EntityMap entityMap in mapping.Items ?? new EntityMap[0])
            {
                // Entities whose table EntityMap.IsEntityIgnored reports produce no files,
                // although they remain in the container.
                if (EntityMap.IsEntityIgnored(entityMap.Table[0].Name))
                {
                    continue;
                }
                entityMap.Model = databaseModel;
                // One TagList per entity feeds all four templates, so entity, designer and service
                // output share the same placeholder values.
                TagList tagList = entityMap.ExtractTemplate(mapping, templateList);
                string entityDesignerContent = tagList.ExtractTemplate(templateList.EntityDesignerTemplate);
                string entityContent = tagList.ExtractTemplate(templateList.EntityTemplate);
                // Designer files are regenerated on every run; WriteSourceFile records them only
                // when their content differs.
                var entityDesignerName = Path.Combine(destinationFolder, entityMap.GetPropertiesFileName());
                WriteSourceFile(entityDesignerName, entityDesignerContent);
                string entityName = Path.Combine(destinationFolder, entityMap.GetMasterFileName());
                // The master file is created only once and never overwritten afterwards, so code
                // edited there survives regeneration.
                if (!File.Exists(entityName))
                {
                    WriteSourceFile(entityName, entityContent);
                }
                if (Program.GenWebService)
                {
                    string fileName;
                    // The service file name is the entity FileName, prefixed by WsServiceName
                    // unless NoWsPrefixInFileName is set: with prefix Shop and FileName Order, the
                    // files are ShopOrder.cs and ShopOrder.Designer.cs.
                    if (Program.NoWsPrefixInFileName)
                        fileName = entityMap.FileName;
                    else
                        fileName = Program.WsServiceName + entityMap.FileName;
                    var serviceName = Path.Combine(Program.WsFolder, fileName + ".cs");
                    // As with the master file, the service file is rendered and written only when
                    // it is absent.
                    if (!File.Exists(serviceName))
                    {
                        string serviceContent = tagList.ExtractTemplate(templateList.ServiceTemplate);
                        WriteSourceFile(serviceName, serviceContent);
                    }
                    var serviceDesignerContent = tagList.ExtractTemplate(templateList.ServiceDesignerTemplate);
                    var serviceDesignerName = Path.Combine(Program.WsFolder, fileName + ".Designer.cs");
                    WriteSourceFile(serviceDesignerName, serviceDesignerContent);
                }
            }
        }

        /// <summary>
        /// Nothing is written here: new or changed content goes to ChangeTracer.Instanz.AddChange,
        /// and the return value says whether that happened.
        /// </summary>
        private bool WriteSourceFile(string filename, string content)
        {
            // wenn diese Datei bereits bestateht dann wird sie nur ersetzt wenn der
            //  inhalt sich geändert hat.
            if (File.Exists(filename))
            {
                // Existing content is read as UTF-8 and compared with String.Compare, which uses
                // the current culture.
                using (StreamReader reader = new StreamReader(filename, Encoding.UTF8))
                {
                    string iniFileContent = reader.ReadToEnd();
                    if (String.Compare(iniFileContent, content) == 0)
                        return false;
                }

            }
            ChangeTracer.Instanz.AddChange(filename, content);
            return true;
        }

        /// <summary>
        /// Aktualisiert die Metadaten anhand der Schemadateien.
        /// </summary>
        public MappingMetaData UpdateMetaData(string[] schemaFiles, string metadataFile)
        {
            // Starts empty when no metadata file exists yet; otherwise Load supplies the saved
            // entries with null schemas set to dbo, so the keys built below match them.
            MappingMetaData rootMap = new MappingMetaData();
            // die bisherige Datei wird geladen
            if (File.Exists(metadataFile))
            {
                rootMap = MappingMetaData.Load(metadataFile);
            }

            foreach (var schemaFile in schemaFiles)
            {
                // Each schema file is imported in its own RdbmsController scope, and all files
                // merge into the same rootMap.
                using (new RdbmsController())
                {
                    DatabaseModel model = DatabaseModel.ImportRdbms(schemaFile);
                    foreach (Table table in model.Tables)
                    {
                        // Ignored tables get neither item entries nor relation entries.
                        if (EntityMap.IsEntityIgnored(table.Name))
                        {
                            continue;
                        }
                        // A table-level entry has a null ColumnName, so under the case-insensitive
                        // key of table, schema and column it sorts ahead of its column entries.
                        MetaData metaDataTable = new MetaData()
                        {
                            TableName = table.Name,
                            TableSchema = table.TABLE_SCHEMA ?? "dbo",
                            DatabaseId = Program.DatabaseId,
                            ClassName = MappingContainer.ConvertToName(table),
                            FileName = MappingContainer.ConvertToName(table),
                        };
                        // An existing entry keeps everything edited by hand; only an empty
                        // FileName is filled in. Changing FileName in place leaves the sort order
                        // valid, because CompareTo does not read FileName.
                        if (!rootMap.SortedItems.ContainsKey(metaDataTable))
                            rootMap.SortedItems.Add(metaDataTable, null);
                        else
                        {
                            foreach (var item in rootMap.SortedItems)
                            {
                                if (item.Key.CompareTo(metaDataTable) == 0)
                                {
                                    // Falls der Dateiname um fehlt wird er jetzt noch mal versucht aufzunehmen.    
                                    if (string.IsNullOrEmpty(item.Key.FileName))
                                        item.Key.FileName = metaDataTable.FileName;
                                    break;
                                }
                            }
                        }

                        foreach (var column in table.Columns)
                        {
                            // New column entries get PropertyDataType * so that
                            // CreateMappingContainer keeps the type derived from the column; the
                            // property name is converted from the column name.
                            var columnMap = new MetaData()
                            {
                                ClassName = null,
                                TableName = metaDataTable.TableName,
                                TableSchema = metaDataTable.TableSchema,
                                ColumnName = column.Name,
                                PropertyName = MappingContainer.ConvertToName(column.Name, false),
                                PropertyDataType = "*",

                            };
                            if (!rootMap.SortedItems.ContainsKey(columnMap))
                                rootMap.SortedItems.Add(columnMap, null);
                            else
                            {
                                // For an existing column entry only ClassName is cleared, and the
                                // name, type and flags chosen in the file stay. CompareTo does not
                                // read ClassName, so the key's position stays valid.
                                int index = rootMap.SortedItems.Keys.IndexOf(columnMap);
                                if (index >= 0)
                                    rootMap.SortedItems.Keys[index].ClassName = null;
                            }
                        }
                    }

                    // Relationsmapping
                    foreach (Table table in model.Tables)
                    {
                        if (EntityMap.IsEntityIgnored(table.Name))
                        {
                            continue;
                        }
                        // Each foreign key yields one relation entry, with its column names kept
                        // in key order.
                        foreach (ForeignKey foreignKey in table.ForeignKeys)
                        {
                            var metaDataRel = new RelationMetaData()
                            {
                                Name = foreignKey.Name,
                                FromTable = table.Name,
                                FromTableSchema = table.TABLE_SCHEMA,
                                ToTable = foreignKey.ForeignTable,
                                ToTableSchema = foreignKey.ForeignTableSchema,
                                Column = foreignKey.Columns.Select(x => x.Name).ToArray(),
                            };
                            // Relations are keyed by name alone, compared case-insensitively. A
                            // known relation gets its tables, target schema and columns refreshed,
                            // while FromTableSchema, the flags, OrderBy and MemberName keep their
                            // stored values.
                            if (!rootMap.SortedRelations.ContainsKey(metaDataRel))
                                rootMap.SortedRelations.Add(metaDataRel, null);
                            else
                            {
                                int index = rootMap.SortedRelations.IndexOfKey(metaDataRel);
                                var rel = rootMap.SortedRelations.Keys[index];
                                // UPDATE
                                rel.FromTable = metaDataRel.FromTable;
                                rel.ToTable = metaDataRel.ToTable;
                                rel.ToTableSchema = metaDataRel.ToTableSchema;
                                rel.Column = metaDataRel.Column;
                            }
                        }
                    }
                }

            }
            // Nothing is written to disk here; MappingMetaData.Save stores the result.
            return rootMap;




        }




    }
}

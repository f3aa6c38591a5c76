/*
 * Tests the entity generator end to end against a real PostgreSQL database. Each test builds a
 * database from the DDL in Tables, exports its schema to XML by calling the Dbms tool's Main
 * in-process, then calls Tool.Run with the schema, metadata, mapping and output paths and checks
 * what it wrote. Every test instance works in its own temporary folder. The tool's settings are
 * static, so the constructor resets them, and tests that change others restore them. Some tests
 * edit the metadata and rerun to check the merge; one compiles the generated code and drives its
 * manager.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp;
using Xunit;
using Zalvalin.Basics;
using Zalvalin.Dbms;
using Zalvalin.entity.tool;
using Zalvalin.Frame;
using Tool = Zalvalin.entity.tool.Program;

namespace Zalvalin.Tests
{
    /// <summary>The entity tool (010) run from its start on a schema that ZalvalinDbms exports from PostgreSQL.</summary>
    public class EntityToolTests : IDisposable
    {
        /// <summary>
        /// The four tables cover what the tests check. kunde has assorted column types and txt_ort
        /// for name conversion. auftrag references kunde and position references auftrag, which
        /// gives a two-level parent chain. position has a two-column key, which gives two
        /// PrimaryOrder values. log_eintrag stands alone so the ignore patterns have a target.
        /// </summary>
        private const string Tables = @"
CREATE TABLE kunde (kunde_id serial CONSTRAINT PK_kunde PRIMARY KEY, name varchar(50) NOT NULL, txt_ort varchar(40),
  geburtstag date, aktiv boolean, umsatz numeric(10,2));
CREATE TABLE auftrag (auftrag_id serial CONSTRAINT PK_auftrag PRIMARY KEY,
  kunde_id int NOT NULL REFERENCES kunde(kunde_id), datum timestamptz, notiz text);
CREATE TABLE position (auftrag_id int NOT NULL REFERENCES auftrag(auftrag_id), pos_nr int NOT NULL, artikel varchar(30),
  menge smallint, CONSTRAINT PK_position PRIMARY KEY (auftrag_id, pos_nr));
CREATE TABLE log_eintrag (id serial CONSTRAINT PK_log_eintrag PRIMARY KEY, nachricht text);";

        /// <summary>
        /// This completes the generated partial AppEntityManager with a static Manager property.
        /// The property creates an instance on first use and keeps it in _Manager, replacing any
        /// value there that is not an AppEntityManager. The namespace and class name must match
        /// Tool.NameSpace and Tool.EntityManagerName from the constructor, or the partial halves
        /// would not join.
        /// </summary>
        private const string ManagerSource = @"
namespace Entities
{
    public partial class AppEntityManager : Zalvalin.Frame.EntityManager
    {
        public static AppEntityManager Manager
        {
            get
            {
                if (!(_Manager is AppEntityManager)) _Manager = new AppEntityManager();
                return (AppEntityManager)_Manager;
            }
        }
    }
}";

        /// <summary>
        /// The GUID in "N" format (32 hex digits, no dashes) gives each test instance its own
        /// folder, so runs never see each other's schema, metadata or output.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "entitytool_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test. Setting the
        /// static Tool fields here keeps a filter set by one test from reaching the next.
        /// </summary>
        public EntityToolTests()
        {
            Directory.CreateDirectory(_dir);
            Tool.NameSpace = "Entities";
            Tool.EntityManagerName = "AppEntityManager";
            Tool.IgnoreObjects = null;
            Tool.FilterObjects = null;
        }

        public void Dispose()
        {
            SharedManager.Clear();
            // The recursive delete removes the exported schema, both XML files, the gen folder and
            // anything compiled into the folder.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// These are the four positional arguments of Tool.Run, in the order RunTool passes them:
        /// schema, metadata, mapping, output folder.
        /// </summary>
        private string Schema => Path.Combine(_dir, "schema.xml");
        private string MetaDataFile => Path.Combine(_dir, "metadata.xml");
        private string MappingFile => Path.Combine(_dir, "mapping.xml");
        private string Output => Path.Combine(_dir, "gen");

        /// <summary>Makes the database, exports its schema with ZalvalinDbms; returns the connection string.</summary>
        private string MakeDatabase(string name)
        {
            // Each test passes its own database name, so tests never share tables.
            string db = Tests.Database.Create(name);
            Tests.Database.Execute(db, Tables);
            Export(db);
            return db;
        }

        private void Export(string db)
        {
            // This overwrites schema.xml each time. Tests call it again after changing the
            // database so the next tool run sees the new columns and tables.
            Zalvalin.Dbms.Program.Main(new[] { "export", "-provider", "Postgres", "-connection", db, "-schema", Schema });
        }

        /// <summary>Runs the tool's start; returns its exit code and what it printed.</summary>
        private Tuple<int, string> RunTool(params string[] more)
        {
            // The console is redirected so everything Tool.Run prints lands in the StringWriter.
            // The finally block restores the previous writer even when Run throws.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The four fixed paths come first, and flags such as "-validate" are appended
                // after them.
                int rc = Tool.Run(new[] { Schema, MetaDataFile, MappingFile, Output }.Concat(more).ToArray());
                return Tuple.Create(rc, output.ToString());
            }
            finally { Console.SetOut(console); }
        }

        private string[] Generated()
        {
            // Ordinal order makes the expected arrays deterministic. For example,
            // "Auftrag.Designer.cs" sorts before "Auftrag.cs" because 'D' (0x44) is below 'c'
            // (0x63).
            return Directory.GetFiles(Output).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void MappingListsEntitiesWithKeysAndRelationsAndMetadataMergesNewTablesAndColumns()
        {
            string db = MakeDatabase("entitytool_mapping");
            // The first run starts with no metadata or mapping file, so it creates both along with
            // the code.
            Assert.Equal(0, RunTool().Item1);

            MappingContainer mapping = MappingContainer.Read(MappingFile);
            // Entity names come from table names through ConvertToName; for example, log_eintrag
            // becomes LogEintrag.
            Assert.Equal(new[] { "Auftrag", "Kunde", "LogEintrag", "Position" }, mapping.Items.Select(e => e.Name).OrderBy(n => n));
            EntityMap position = mapping.GetEntityMap("position", null);
            // Key columns carry their position in the key (1, 2) and other columns 0. int columns
            // map to int? even when NOT NULL, and smallint maps to short?.
            Assert.Equal(new[] { "AuftragId:1:int?", "PosNr:2:int?", "Artikel:0:string", "Menge:0:short?" },
                position.Table[0].Property.Select(p => p.Name + ":" + p.PrimaryOrder + ":" + p.DataType));
            Assert.Equal("OrtTxt", mapping.GetEntityMap("kunde", null).GetPropertyMap("txt_ort").Name);
            // The foreign key auftrag.kunde_id gives auftrag exactly one Parent relation over
            // KundeId. The same key shows up from the other side as a SubItems entry on kunde, as
            // the next two lines check.
            RelationMap parent = mapping.GetEntityMap("auftrag", null).Parent.Single();
            Assert.Equal("Kunde:KundeId", parent.EntityName + ":" + parent.Property.Single().Name);
            Assert.Equal("Auftrag", mapping.GetEntityMap("kunde", null).SubItems.Single().EntityName);
            Assert.Equal("Position", mapping.GetEntityMap("auftrag", null).SubItems.Single().EntityName);

            // Second round: a new column and a new table are added, and the schema is exported
            // again so the rerun must merge them into the existing metadata.
            Tests.Database.Execute(db, "ALTER TABLE kunde ADD COLUMN email varchar(80); CREATE TABLE lager (lager_nr int CONSTRAINT PK_lager PRIMARY KEY)");
            Export(db);
            Assert.Equal(0, RunTool().Item1);

            MappingMetaData metadata = MappingMetaData.Load(MetaDataFile);
            // The expected sequence is not sorted by the test, so the merge must leave a table's
            // column entries in name order. The new email entry sits between aktiv and geburtstag
            // rather than at the end.
            Assert.Equal(new[] { "aktiv", "email", "geburtstag", "kunde_id", "name", "txt_ort", "umsatz" },
                metadata.Items.Where(m => m.TableName == "kunde" && m.ColumnName != null).Select(m => m.ColumnName));
            // Entries with a null ColumnName stand for whole tables, one per table, also in name
            // order.
            Assert.Equal(new[] { "auftrag", "kunde", "lager", "log_eintrag", "position" },
                metadata.Items.Where(m => m.ColumnName == null).Select(m => m.TableName));
            Assert.Contains("Lager.Designer.cs", Generated());
        }

        [Fact]
        public void GeneratedClassesCompileAndTheirManagerReadsAndWritesTheTables()
        {
            string db = MakeDatabase("entitytool_classes");
            Assert.Equal(0, RunTool().Item1);
            // Each table yields a Designer file and a plain .cs file under its entity name.
            Assert.Equal(new[] { "Auftrag.Designer.cs", "Auftrag.cs", "Kunde.Designer.cs", "Kunde.cs", "LogEintrag.Designer.cs",
                "LogEintrag.cs", "Position.Designer.cs", "Position.cs" }, Generated());
            // A property whose type the metadata changes (numeric column, double? property).
            MappingMetaData metadata = MappingMetaData.Load(MetaDataFile);
            // Typing the numeric column as double? lets the test assign 12.5, a double, to Umsatz
            // through dynamic. The rerun regenerates the Designer file with that type.
            metadata.Items.Single(m => m.ColumnName == "umsatz").PropertyDataType = "double?";
            File.Delete(MetaDataFile);
            metadata.Save(MetaDataFile);
            Assert.Equal(0, RunTool().Item1);

            // All generated files are compiled together with ManagerSource. Reflection and dynamic
            // reach members that do not exist when the test itself is compiled.
            Assembly assembly = Compile(Directory.GetFiles(Output));
            Type managerType = assembly.GetType("Entities.AppEntityManager");
            dynamic manager = managerType.GetProperty("Manager").GetValue(null);
            // The connection goes to the database just made, with the Postgres provider.
            manager.DataConnection = new DataConnection(db) { Provider = "Postgres" };

            dynamic kunde = manager.KundeFactory.CreateEntity();
            kunde.Name = "Huber";
            kunde.OrtTxt = "Linz";
            kunde.Geburtstag = new DateTime(1970, 5, 1);
            kunde.Umsatz = 12.5;
            kunde = manager.SaveKunde(kunde);
            // Save returns the saved entity. Its ResultInfo message becomes the failure text if
            // the save failed.
            Assert.True(kunde.ResultInfo.IsValid, (string)kunde.ResultInfo.Message);

            // Creating a child from its parent links them. The position therefore needs only PosNr
            // set by hand, while its AuftragId comes from auftrag.
            dynamic auftrag = manager.AuftragFactory.CreateEntity(kunde);
            auftrag.Notiz = "erster";
            auftrag = manager.SaveAuftrag(auftrag);
            dynamic position = manager.PositionFactory.CreateEntity(auftrag);
            position.PosNr = 1;
            position.Menge = (short)3;
            position.Artikel = "Schraube";
            Assert.True(manager.SavePosition(position).ResultInfo.IsValid);

            // The two key parts are passed in key order: AuftragId, then PosNr.
            dynamic read = manager.GetPosition(auftrag.AuftragId, 1);
            Assert.Equal("Schraube", (string)read.Artikel);
            // Navigation runs up two parent levels here and down through AuftragList and
            // PositionList below.
            Assert.Equal("Huber", (string)read.Auftrag.Kunde.Name);
            dynamic kundeRead = manager.GetKunde(kunde.KundeId);
            Assert.Equal(new DateTime(1970, 5, 1), (DateTime)kundeRead.Geburtstag);
            Assert.Equal(12.5, (double?)kundeRead.Umsatz);
            Assert.Equal("erster", (string)kundeRead.AuftragList[0].Notiz);
            Assert.Equal(1, (int)kundeRead.AuftragList[0].PositionList.Count);

            kundeRead.OrtTxt = "Wels";
            manager.SaveKunde(kundeRead);
            // SqlWhereClause takes the clause text followed by parameter name and value pairs.
            Assert.Equal("Wels", (string)manager.GetKundeList(new SqlWhereClause("WHERE name = @name", "@name", "Huber"))[0].OrtTxt);
            Assert.True(manager.RemovePosition(read));
            // After removal, Get returns an entity whose ResultInfo is not valid, not null, so the
            // test reads ResultInfo directly.
            Assert.False(manager.GetPosition(auftrag.AuftragId, 1).ResultInfo.IsValid);
        }

        private Assembly Compile(string[] files)
        {
            // The manager source is written outside the output folder, so that folder holds only
            // what the tool wrote.
            string manager = Path.Combine(_dir, "AppEntityManager.cs");
            File.WriteAllText(manager, ManagerSource);
            // The framework assembly that holds WebEntity and the system assemblies the generated
            // code uses are referenced. The result goes to Entities.dll in the test folder.
            var parameters = new CompilerParameters(new[] { typeof(WebEntity).Assembly.Location, "System.dll", "System.Xml.dll",
                "System.Runtime.Serialization.dll", "System.Web.Extensions.dll" }, Path.Combine(_dir, "Entities.dll"));
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromFile(parameters, files.Concat(new[] { manager }).ToArray());
            // On failure, every compiler error is joined into the assertion message, one per line.
            Assert.False(results.Errors.HasErrors, string.Join(Environment.NewLine, results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            return Assembly.LoadFrom(parameters.OutputAssembly);
        }

        [Fact]
        public void SecondRunWritesNothingAndValidateReportsWhatWouldChange()
        {
            string db = MakeDatabase("entitytool_rerun");
            Assert.Equal(0, RunTool().Item1);
            // Kunde.cs is the file meant for hand-written code. Appending to it lets the last step
            // check that regeneration keeps it.
            File.AppendAllText(Path.Combine(Output, "Kunde.cs"), "// own code\n");
            DateTime written = File.GetLastWriteTimeUtc(Path.Combine(Output, "Kunde.Designer.cs"));

            // With nothing changed, a rerun prints nothing and leaves the Designer file's write
            // time unchanged. The tool must therefore compare before writing.
            Tuple<int, string> again = RunTool();
            Assert.Equal(0, again.Item1);
            Assert.Equal("", again.Item2);
            Assert.Equal(written, File.GetLastWriteTimeUtc(Path.Combine(Output, "Kunde.Designer.cs")));
            Assert.Equal(0, RunTool("-validate").Item1);

            Tests.Database.Execute(db, "ALTER TABLE kunde ADD COLUMN email varchar(80)");
            Export(db);
            string designer = File.ReadAllText(Path.Combine(Output, "Kunde.Designer.cs"));
            // After the new column, -validate returns 1. It names Kunde.Designer.cs and the
            // metadata file (the latter on exactly one line) but not the unaffected
            // Auftrag.Designer.cs. It leaves the Designer file as it was, so validating writes
            // nothing.
            Tuple<int, string> validate = RunTool("-validate");
            Assert.Equal(1, validate.Item1);
            Assert.Contains("Kunde.Designer.cs ist nicht aktuell", validate.Item2);
            Assert.Single(validate.Item2.Split('\n'), line => line.Contains("metadata.xml ist nicht aktuell"));
            Assert.DoesNotContain("Auftrag.Designer.cs", validate.Item2);
            Assert.Equal(designer, File.ReadAllText(Path.Combine(Output, "Kunde.Designer.cs")));

            // A normal run then writes the new column into the Designer file while Kunde.cs keeps
            // its appended line.
            Assert.Equal(0, RunTool().Item1);
            Assert.Contains("\"email\"", File.ReadAllText(Path.Combine(Output, "Kunde.Designer.cs")));
            Assert.EndsWith("// own code\n", File.ReadAllText(Path.Combine(Output, "Kunde.cs")));
        }

        [Fact]
        public void IgnoreAndFilterObjectsLeaveOutOrKeepTablesByPattern()
        {
            MakeDatabase("entitytool_filter");
            // Patterns are separated by semicolons. "log_.*" drops log_eintrag, but "pos" does not
            // drop position, as the expected files show, so a pattern must match the whole table
            // name.
            Tool.IgnoreObjects = "log_.*;pos";
            Assert.Equal(0, RunTool().Item1);
            Assert.Equal(new[] { "Auftrag.Designer.cs", "Auftrag.cs", "Kunde.Designer.cs", "Kunde.cs", "Position.Designer.cs", "Position.cs" }, Generated());
            // An ignored table leaves no entry in the metadata either.
            Assert.DoesNotContain(MappingMetaData.Load(MetaDataFile).Items, m => m.TableName == "log_eintrag");

            // Output and metadata are removed so the filter run starts fresh instead of merging
            // the earlier entries.
            Directory.Delete(Output, true);
            File.Delete(MetaDataFile);
            Tool.IgnoreObjects = null;
            // FilterObjects keeps only the tables that match. "KUNDE" matches kunde, so matching
            // ignores case. position is left out although it references auftrag.
            Tool.FilterObjects = "KUNDE;auf.*";
            Assert.Equal(0, RunTool().Item1);
            Assert.Equal(new[] { "Auftrag.Designer.cs", "Auftrag.cs", "Kunde.Designer.cs", "Kunde.cs" }, Generated());
            Assert.Equal(new[] { "auftrag", "kunde" }, MappingMetaData.Load(MetaDataFile).Items.Select(m => m.TableName).Distinct());
        }

        [Fact]
        public void NamesConvertToIdentifiers()
        {
            // Worked examples of the conversion: underscore parts are capitalised and joined, the
            // txt part moves to the end, ö and ß become oe and ss, % becomes Percent, a leading
            // digit gets a C prefix, the Programm prefix is dropped, and an all-capital part is
            // lowered before capitalising.
            Assert.Equal("KundeId", MappingContainer.ConvertToName("kunde_id"));
            Assert.Equal("OrtTxt", MappingContainer.ConvertToName("txt_ort"));
            Assert.Equal("Groesse", MappingContainer.ConvertToName("Größe"));
            Assert.Equal("AnteilPercent", MappingContainer.ConvertToName("anteil%"));
            Assert.Equal("C1Stufe", MappingContainer.ConvertToName("1stufe"));
            Assert.Equal("Name", MappingContainer.ConvertToName("ProgrammName"));
            Assert.Equal("AbcCode", MappingContainer.ConvertToName("ABC_code"));
            // The flags are static. The finally block resets them so later tests convert names the
            // default way.
            Tool.IncludeSchemaInEntityName = true;
            try
            {
                // With schema names included, a schema other than dbo is prefixed; dbo is not.
                Assert.Equal("LagerArtikel", MappingContainer.ConvertToName(new Table { Name = "artikel", TABLE_SCHEMA = "lager" }));
                Assert.Equal("Artikel", MappingContainer.ConvertToName(new Table { Name = "artikel", TABLE_SCHEMA = "dbo" }));
                Tool.NoDecoration = true;
                // NoDecoration returns the column name unchanged.
                Assert.Equal("kunde_id", MappingContainer.ConvertToName("kunde_id"));
            }
            finally
            {
                Tool.IncludeSchemaInEntityName = false;
                Tool.NoDecoration = false;
            }
        }

        [Fact]
        public void MetadataEditsSurviveTheMergeAndShapeTheMapping()
        {
            MakeDatabase("entitytool_metadata");
            Assert.Equal(0, RunTool().Item1);
            MappingMetaData metadata = MappingMetaData.Load(MetaDataFile);
            // Edits at table level (class name, file name, query) and at column level (property
            // name, schema, type, ignore) are made, saved, and then fed to the rerun.
            MetaData table = metadata.Items.Single(m => m.TableName == "kunde" && m.ColumnName == null);
            table.ClassName = "Customer";
            table.FileName = "CustomerEntity";
            table.Query = "SELECT * FROM \"kunde\"";
            MetaData ort = metadata.Items.Single(m => m.ColumnName == "txt_ort");
            ort.PropertyName = "Customer";
            ort.TableSchema = null;
            metadata.Items.Single(m => m.ColumnName == "umsatz").PropertyDataType = "double?";
            metadata.Items.Single(m => m.ColumnName == "geburtstag").Ignore = true;
            File.Delete(MetaDataFile);
            metadata.Save(MetaDataFile);

            Assert.Equal(0, RunTool().Item1);
            MappingMetaData merged = MappingMetaData.Load(MetaDataFile);
            Assert.Equal("Customer", merged.Items.Single(m => m.TableName == "kunde" && m.ColumnName == null).ClassName);
            Assert.Equal("Customer", merged.Items.Single(m => m.ColumnName == "txt_ort").PropertyName);
            // Equal counts show the merge neither added nor duplicated entries for the edited
            // rows.
            Assert.Equal(metadata.Items.Length, merged.Items.Length);

            EntityMap customer = MappingContainer.Read(MappingFile).GetEntityMap("kunde", null);
            Assert.Equal("Customer", customer.Name);
            // The property was renamed Customer, the same as its class. C# forbids a member named
            // like its enclosing type, so the mapping appends Prop.
            Assert.Equal("CustomerProp", customer.GetPropertyMap("txt_ort").Name);
            // DataType follows the metadata, while OriginDataType keeps decimal? from the numeric
            // column.
            Assert.Equal("double?:decimal?", customer.GetPropertyMap("umsatz").DataType + ":" + customer.GetPropertyMap("umsatz").OriginDataType);
            Assert.True(customer.GetPropertyMap("geburtstag").IsIgnored);
            // The query lands in the file named by FileName as a verbatim string, with each quote
            // doubled.
            Assert.Contains("@\"SELECT * FROM \"\"kunde\"\"\"", File.ReadAllText(Path.Combine(Output, "CustomerEntity.Designer.cs")));
        }

        [Fact]
        public void AnEmptySchemaGivesNoEntities()
        {
            // The database has no tables. The run still succeeds and creates the output folder,
            // since Directory.GetFiles would throw on a missing one.
            Export(Tests.Database.Create("entitytool_empty"));
            Assert.Equal(0, RunTool().Item1);
            Assert.Empty(Generated());
        }
    }
}

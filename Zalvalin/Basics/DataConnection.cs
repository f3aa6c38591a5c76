namespace Zalvalin.Basics
{
    /// <summary>The database kinds the data engines serve.</summary>
    public enum DatabaseVendor
    {
        SqlServer,
        Odbc,
        ORACLE,
        Postgres,
        SQLite
    }

    /// <summary>
    /// Where a database is and which data engine reaches it: the engine is chosen by Provider (the
    /// engine's Name) and, where no Provider is set, by Vendor.
    /// </summary>
    public class DataConnection
    {
        public DataConnection() { }

        public DataConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }
        public string Provider { get; set; }
        public DatabaseVendor Vendor { get; set; }
        public string Tenant { get; set; }

        public IDataEngine Engine
        {
            get { return DataEngines.Find(this); }
        }
    }
}

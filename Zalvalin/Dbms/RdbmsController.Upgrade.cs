using System;

namespace Zalvalin.Dbms
{
    public partial class RdbmsController
    {
        public int Upgrade(UpgradeMode mode)
        {
            throw new NotImplementedException("upgrade");
        }

        public void ExportTable(string table, string fileName)
        {
            throw new NotImplementedException("exporttable");
        }

        public void ImportTable(string table, string fileName)
        {
            throw new NotImplementedException("importtable");
        }
    }
}

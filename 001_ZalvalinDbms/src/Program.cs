/*
 * Runs a database tool from the command line by parsing the arguments, configuring one controller
 * with them, and then dispatching on the command name to an export, upgrade, script or
 * single-table action.
 */
using System;
using Zalvalin.Basics;

namespace Zalvalin.Dbms
{
    /// <summary>
    ///  DBMS command line tool.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            CommandArgs a = new CommandArgs(args);
            string command = a.Command;
            RdbmsController c = new RdbmsController();
            // Parameters are applied before any branch runs, so every command below uses the same
            // configured controller.
            c.SetParameters(a);



            String table;
            string fileName;

            if( Zeichen.Eq(command,"export"))
            {
               c.Export();
            }
            else if (Zeichen.Eq(command, "upgrade"))
            {
                c.Upgrade(UpgradeMode.RealUpgrade);
            }
            else if( Zeichen.Eq( command, "upgrade-script") || Zeichen.Eq(command,"script"))
            {
                // Both names select the script mode rather than a real upgrade.
                c.Upgrade(UpgradeMode.Script);
            }
            else if( Zeichen.Eq( command, "exporttable"))
            {
                table = a.TableName;
                fileName = a.OutputFile;
                c.ExportTable(table,fileName);
            }
            else if( Zeichen.Eq( command, "importtable"))
            {
                table = a.TableName;
                fileName = a.OutputFile;
                // The import file name comes from the same OutputFile argument that exporttable
                // writes to.
                c.ImportTable(table, fileName);
            }
            else
            {
                Console.WriteLine("Error: unknown command name '{0}'", command);
            }
        }
    }
}

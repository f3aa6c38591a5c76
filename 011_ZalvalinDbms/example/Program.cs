using System;
using System.Windows.Forms;
using Zalvalin.Dbms;

namespace DbmsFormExample
{
    /// <summary>Opens the schema tool's dialog with the command line's -server, -database, -user,
    /// -password, -integrated, -schema and -output.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var form = new DbmsForm();
            form.SetParameters(new CommandArgs(args));
            Application.Run(form);
        }
    }
}

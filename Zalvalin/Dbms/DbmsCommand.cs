using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalvalin.Dbms
{
    public delegate void DbmsCommandActionEventHandler(DbmsCommand sender, RdbmsActionEventArgs e);

    public delegate void DbmsCommandValidateEventHandler(DbmsCommand sender, DbmsCommandValidateArgs e);

    /// <summary>Asks before a command runs; Cancel stops it.</summary>
    public class DbmsCommandValidateArgs : CancelEventArgs
    {
        public RdbmsController Controller { get; set; }
    }

    /// <summary>
    /// One action of the DBMS form on a controller. Execute asks ValidateAction first, runs the
    /// action, reports its result through Action and returns the number of changes.
    /// </summary>
    public abstract class DbmsCommand
    {
        public abstract string Name { get; }

        public event DbmsCommandActionEventHandler Action;
        public event DbmsCommandValidateEventHandler ValidateAction;

        /// <summary>A new command of the same kind, with no handlers.</summary>
        public DbmsCommand CreateInstance()
        {
            return (DbmsCommand)Activator.CreateInstance(GetType());
        }

        public int Execute(RdbmsController controller)
        {
            var validate = new DbmsCommandValidateArgs { Controller = controller };
            ValidateAction?.Invoke(this, validate);
            if (validate.Cancel)
            {
                OnAction(Name + ": cancelled", 0);
                return 0;
            }
            int changes = Run(controller);
            OnAction(Name + ": " + changes + " changes", changes);
            return changes;
        }

        protected abstract int Run(RdbmsController controller);

        private void OnAction(string comments, int changes)
        {
            Action?.Invoke(this, new RdbmsActionEventArgs { Action = ActionMode.Execute, Comments = comments, StepPosition = 1, StepCount = 1, Changes = changes });
        }
    }

    /// <summary>The commands of the DBMS form's "more actions" menu.</summary>
    public class DbmsCommandList : List<DbmsCommand>
    {
        public static DbmsCommandList Instanz { get; } = new DbmsCommandList { new SchemaExport(), new ViewsUpgrade(), new ProceduresUpgrade() };
    }

    public class DatabaseUpgrade : DbmsCommand
    {
        public override string Name => "Datenbank aktualisieren";

        protected override int Run(RdbmsController controller)
        {
            return controller.Upgrade(UpgradeMode.RealUpgrade);
        }
    }

    public class DatabaseUpgradeScript : DbmsCommand
    {
        public override string Name => "Aktualisierung als Sql-Skript generieren";

        protected override int Run(RdbmsController controller)
        {
            return controller.Upgrade(UpgradeMode.Script);
        }
    }

    /// <summary>Writes the database's schema to the schema file; changes nothing.</summary>
    public class SchemaExport : DbmsCommand
    {
        public override string Name => "Schema exportieren";

        protected override int Run(RdbmsController controller)
        {
            controller.Export();
            return 0;
        }
    }

    public class ViewsUpgrade : DbmsCommand
    {
        public override string Name => "Sichten aktualisieren";

        /// <summary>Drops and creates the views that exist already.</summary>
        public bool Recreate { get; set; }

        protected override int Run(RdbmsController controller)
        {
            return controller.UpgradeViews(Recreate);
        }
    }

    public class ProceduresUpgrade : DbmsCommand
    {
        public override string Name => "Prozeduren aktualisieren";

        /// <summary>Drops and creates the procedures that exist already.</summary>
        public bool Recreate { get; set; }

        protected override int Run(RdbmsController controller)
        {
            return controller.UpgradeProcedures(Recreate);
        }
    }
}

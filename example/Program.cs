using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using SqlServerStandIn;
using VallaLio.Business.Schedule.Migrations;

namespace VallaLio.Business.Schedule.Example
{
    /// <summary>
    /// Prints the T-SQL that brings a SQL Server database from the migration named as the first
    /// argument (by default from none) to the latest one.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            DbConfiguration.SetConfiguration(new SqlServerVersionConfiguration());
            var source = args.Length > 0 ? args[0] : DbMigrator.InitialDatabase;
            var migrator = new MigratorScriptingDecorator(new DbMigrator(new Configuration()));
            Console.WriteLine(migrator.ScriptUpdate(source, null));
        }
    }
}

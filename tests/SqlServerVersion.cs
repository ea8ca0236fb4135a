using System.Data.Entity;
using System.Runtime.CompilerServices;
using SqlServerStandIn;
using VallaLio.Business.Schedule.Data.Context;

namespace VallaLio.Business.Schedule.Tests
{
    internal static class SqlServerVersion
    {
        // EF takes its configuration once, before its first use. No initializer runs, so no test
        // reaches for a server.
        [ModuleInitializer]
        internal static void Set()
        {
            DbConfiguration.SetConfiguration(new SqlServerVersionConfiguration());
            Database.SetInitializer<ScheduleContext>(null);
        }
    }
}

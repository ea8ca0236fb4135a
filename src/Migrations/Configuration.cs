/*
 * Migration settings for ScheduleContext that allow only coded migrations and give each command
 * 300 seconds. Seeding is handed to ScheduleContextCoreInitializer.
 */
using VallaLio.Business.Schedule.Data.Context;

namespace VallaLio.Business.Schedule.Migrations
{
    using System.Data.Entity;
    using System.Data.Entity.Migrations;

    public sealed class Configuration : DbMigrationsConfiguration<VallaLio.Business.Schedule.Data.Context.ScheduleContext>
    {
        public Configuration()
        {
            // Model changes need a coded migration such as FailedNulleable.
            AutomaticMigrationsEnabled = false;
            CommandTimeout = 300;
        }

        /// <summary>
        /// Runs after the database is migrated to the latest migration.
        /// </summary>
        protected override void Seed(VallaLio.Business.Schedule.Data.Context.ScheduleContext context)
        {
            base.Seed(context);
            ScheduleContextCoreInitializer.Seed(context);
        }
    }
}

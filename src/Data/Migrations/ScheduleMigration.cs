/*
 * Ties the base EfMigrateDatabaseToLatestVersion to ScheduleContext and the Configuration
 * migration settings, adding no members.
 */
using VallaLio.Business.Schedule.Data.Context;
using VallaLio.Business.Schedule.Migrations;
using VallaLio.Seed.NLayer.Data.EntityFramework;

namespace VallaLio.Business.Schedule.Data.Migrations
{
    public class ScheduleMigration : EfMigrateDatabaseToLatestVersion<ScheduleContext, Configuration>
    {
    }
}

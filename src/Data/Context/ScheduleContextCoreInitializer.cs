/*
 * Seed hook that Configuration calls after migrating; its body inserts no data.
 */
namespace VallaLio.Business.Schedule.Data.Context
{
    public static class ScheduleContextCoreInitializer
    {
        public static void Seed(ScheduleContext context)
        {
        }
    }
}

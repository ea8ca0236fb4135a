/*
 * Checks that a LINQ query over ScheduleContext is translated, without a server, into SQL that
 * reads the Sch schema.
 */
using System.Linq;
using VallaLio.Business.Schedule.Data.Context;
using Xunit;

namespace VallaLio.Business.Schedule.Tests
{
    public class ScheduleContextTests
    {
        [Fact]
        public void TasksOfANamedJobAreReadFromTheSchTables()
        {
            using (var context = new ScheduleContext())
            {
                // ToString gives the query's SQL, and filtering on Job.Name forces the join to the
                // Job table.
                var sql = context.Task.Where(t => t.Job.Name == "Nightly").ToString();

                Assert.Contains("FROM  [Sch].[Task]", sql);
                Assert.Contains("JOIN [Sch].[Job]", sql);
            }
        }
    }
}

/*
 * Checks the T-SQL the migrations produce offline, once from an empty database and once from the
 * StepFieldUnnecessary migration.
 */
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using VallaLio.Business.Schedule.Migrations;
using Xunit;

namespace VallaLio.Business.Schedule.Tests
{
    public class MigrationTests
    {
        /// <summary>
        /// A null target scripts up to the latest migration; source names the migration the
        /// database is taken to be at.
        /// </summary>
        private static string Script(string source)
        {
            return new MigratorScriptingDecorator(new DbMigrator(new Configuration())).ScriptUpdate(source, null);
        }

        [Fact]
        public void ANewDatabaseIsBroughtToFailedNulleable()
        {
            var script = Script(DbMigrator.InitialDatabase);

            // CreatedAppId follows CreatedAtt in column order, and both are NOT NULL.
            Assert.Matches(@"\[CreatedAtt\] \[datetimeoffset\]\(7\) NOT NULL,\s+\[CreatedAppId\] \[nvarchar\]\(max\) NOT NULL,", script);
            Assert.Matches(@"\[SerializedException\] \[nvarchar\]\(max\) NOT NULL,", script);
            Assert.Matches(@"CREATE TABLE \[Sch\]\.\[TaskEvent\][^;]*\[Task_Failed\] \[bit\] NOT NULL,\s+CONSTRAINT \[PK_Sch\.TaskEvent\]", script);
            // Equal positions mean that making Task.Failed nullable is the last ALTER TABLE in the
            // script.
            Assert.Equal(
                script.IndexOf("ALTER TABLE [Sch].[Task] ALTER COLUMN [Failed] [bit] NULL"),
                script.LastIndexOf("ALTER TABLE"));
            // The history insert names FailedNulleable, the latest migration.
            Assert.Matches(@"INSERT \[Sch\]\.\[__MigrationHistory\][^\n]*\s+VALUES \(N'202005261926598_FailedNulleable'", script);
        }

        [Fact]
        public void ADatabaseAtAMigrationGetsOnlyTheLaterOnes()
        {
            var script = Script("StepFieldUnnecessary");

            Assert.Contains("ALTER TABLE [Sch].[TaskEvent] ALTER COLUMN [Task_Failed] [bit] NULL", script);
            // From StepFieldUnnecessary, the table creations and the RetryAmount drop are not
            // repeated.
            Assert.DoesNotContain("CREATE TABLE", script);
            Assert.DoesNotContain("DROP COLUMN [RetryAmount]", script);
        }
    }
}

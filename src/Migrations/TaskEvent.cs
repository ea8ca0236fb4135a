/*
 * An Entity Framework 6 code-first migration that replaces the Sch.JobLog and Sch.TaskLog tables
 * with one Sch.TaskEvent table, and gives Sch.Task a required JobId of its own. Up detaches the
 * old log tables' keys and indexes, creates the new table, then adds, fills and tightens
 * Task.JobId before dropping the old tables. Down reverses this: it rebuilds the old tables bare
 * and restores their indexes and keys only after the new objects are gone. The designer partial
 * supplies the migration Id and the stored model snapshot that EF compares against.
 */
namespace VallaLio.Business.Schedule.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class TaskEvent : DbMigration
    {
        public override void Up()
        {
            // The old log tables lose their foreign keys and indexes here; Down puts them back as
            // its last steps.
            DropForeignKey("Sch.JobLog", "JobId", "Sch.Job");
            DropForeignKey("Sch.TaskLog", "JobId", "Sch.Job");
            DropForeignKey("Sch.TaskLog", "Task_Id", "Sch.Task");
            DropIndex("Sch.JobLog", new[] { "JobId" });
            DropIndex("Sch.TaskLog", new[] { "JobId" });
            DropIndex("Sch.TaskLog", new[] { "Task_Id" });
            // JobId and StepId are required, but TaskId is nullable, so an event can be stored
            // without a task; each of the three keys gets its own index.
            CreateTable(
                "Sch.TaskEvent",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                        StepId = c.Int(nullable: false),
                        TaskId = c.Int(),
                        CreatedAtt = c.DateTimeOffset(nullable: false, precision: 7),
                        CreatedAppId = c.String(nullable: false),
                        CreatedUserId = c.String(nullable: false),
                        CreatedWksId = c.String(),
                        CreatedPrgId = c.String(),
                        EditedAt = c.DateTimeOffset(nullable: false, precision: 7),
                        EditedAppId = c.String(),
                        EditedPrgId = c.String(),
                        EditedUserId = c.String(),
                        EditedWksId = c.String(),
                        EventKindCode = c.String(),
                        EventKindDesc = c.String(),
                        OK = c.Boolean(nullable: false),
                        ProcessFullName = c.String(),
                        ProcessPath = c.String(),
                        ProcessShortName = c.String(),
                        ProcessType = c.String(nullable: false),
                        SerializedException = c.String(nullable: false),
                        ServerMachineName = c.String(nullable: false),
                        Task_Failed = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .ForeignKey("Sch.Step", t => t.StepId)
                .ForeignKey("Sch.Task", t => t.TaskId)
                .Index(t => t.JobId)
                .Index(t => t.TaskId)
                .Index(t => t.StepId);
            
            // The column starts nullable because existing Task rows have no value yet. The UPDATE
            // copies each task's job from the TimeTable row matched by TimeTableId. Only then is
            // the column made NOT NULL, which fails if any task still has no matching TimeTable.
            AddColumn("Sch.Task", "JobId", c => c.Int(nullable: true));
            Sql("UPDATE Sch.Task SET JobId = TimeTable.JobId FROM Sch.Task INNER JOIN Sch.TimeTable ON Task.TimeTableId = TimeTable.Id;");
            AlterColumn("Sch.Task", "JobId", c => c.Int(nullable: false ));
            AddColumn("Sch.Task", "CanceledDate", c => c.DateTimeOffset(precision: 7));
            AddColumn("Sch.Task", "CanceledNote", c => c.String());
            // Making ExecuteOn non-nullable fails if any existing row holds NULL in it.
            AlterColumn("Sch.Task", "ExecuteOn", c => c.DateTimeOffset(nullable: false, precision: 7));
            CreateIndex("Sch.Task", "JobId");
            AddForeignKey("Sch.Task", "JobId", "Sch.Job", "Id");
            // No rows are moved into Sch.TaskEvent before these tables are dropped.
            DropTable("Sch.JobLog");
            DropTable("Sch.TaskLog");
        }
        
        public override void Down()
        {
            // Both tables are recreated with only a primary key and no earlier rows; their indexes
            // and foreign keys are added at the end.
            CreateTable(
                "Sch.TaskLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Message = c.String(),
                        StackTrace = c.String(),
                        JobId = c.Int(nullable: false),
                        Task_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "Sch.JobLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Message = c.String(),
                        StackTrace = c.String(),
                        JobId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Foreign keys are dropped before their indexes and before the columns and table they
            // rely on, since a referenced column cannot be dropped.
            DropForeignKey("Sch.TaskEvent", "TaskId", "Sch.Task");
            DropForeignKey("Sch.Task", "JobId", "Sch.Job");
            DropForeignKey("Sch.TaskEvent", "StepId", "Sch.Step");
            DropForeignKey("Sch.TaskEvent", "JobId", "Sch.Job");
            DropIndex("Sch.Task", new[] { "JobId" });
            DropIndex("Sch.TaskEvent", new[] { "StepId" });
            DropIndex("Sch.TaskEvent", new[] { "TaskId" });
            DropIndex("Sch.TaskEvent", new[] { "JobId" });
            // ExecuteOn goes back to nullable, the reverse of the change made in Up.
            AlterColumn("Sch.Task", "ExecuteOn", c => c.DateTimeOffset(precision: 7));
            DropColumn("Sch.Task", "CanceledNote");
            DropColumn("Sch.Task", "CanceledDate");
            DropColumn("Sch.Task", "JobId");
            DropTable("Sch.TaskEvent");
            CreateIndex("Sch.TaskLog", "Task_Id");
            CreateIndex("Sch.TaskLog", "JobId");
            CreateIndex("Sch.JobLog", "JobId");
            AddForeignKey("Sch.TaskLog", "Task_Id", "Sch.Task", "Id");
            AddForeignKey("Sch.TaskLog", "JobId", "Sch.Job", "Id");
            AddForeignKey("Sch.JobLog", "JobId", "Sch.Job", "Id");
        }
    }
}

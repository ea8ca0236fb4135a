namespace VallaLio.Business.Schedule.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class InitialCreate : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "Sch.Job",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Description = c.String(),
                        CreationDate = c.DateTimeOffset(nullable: false, precision: 7),
                        LastModifiedDate = c.DateTimeOffset(nullable: false, precision: 7),
                        LastExecutionDate = c.DateTimeOffset(precision: 7),
                        LastModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "Sch.JobLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StartDateTime = c.String(),
                        EndDateTime = c.String(),
                        JobId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .Index(t => t.JobId);
            
            CreateTable(
                "Sch.Step",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Sequence = c.Int(nullable: false),
                        JobId = c.Int(nullable: false),
                        WorkerTypeId = c.Int(nullable: false),
                        SyncAsync = c.Boolean(nullable: false),
                        RetryAmount = c.Int(nullable: false),
                        YieldResults = c.Boolean(nullable: false),
                        CreationDate = c.String(),
                        LastModifiedDate = c.String(),
                        LastModifiedBy = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .Index(t => t.JobId);
            
            CreateTable(
                "Sch.TimeTable",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                        Enabled = c.Boolean(nullable: false),
                        CreationDate = c.DateTimeOffset(nullable: false, precision: 7),
                        LastModifiedDate = c.DateTimeOffset(precision: 7),
                        LastModifiedBy = c.String(),
                        Frequency = c.String(),
                        DaysOfWeek = c.String(),
                        PreEventId = c.Int(nullable: false),
                        PreEventTime = c.Time(nullable: false, precision: 7),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .Index(t => t.JobId);
            
            CreateTable(
                "Sch.Task",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CreationDate = c.DateTimeOffset(precision: 7),
                        LastModifiedDate = c.DateTimeOffset(precision: 7),
                        LastActivationDate = c.DateTimeOffset(precision: 7),
                        NextActivationDate = c.DateTimeOffset(precision: 7),
                        Status = c.String(),
                        TimeTableId = c.Int(nullable: false),
                        ExecuteOn = c.DateTimeOffset(precision: 7),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.TimeTable", t => t.TimeTableId)
                .Index(t => t.TimeTableId);
            
            CreateTable(
                "Sch.TaskLog",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StartDateTime = c.String(),
                        EndDateTime = c.String(),
                        JobId = c.Int(nullable: false),
                        Task_Id = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .ForeignKey("Sch.Task", t => t.Task_Id)
                .Index(t => t.JobId)
                .Index(t => t.Task_Id);
            
            CreateTable(
                "Sch.Notification",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                        Subject = c.String(),
                        Message = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Sch.Job", t => t.JobId)
                .Index(t => t.JobId);
        }
        
        public override void Down()
        {
            DropForeignKey("Sch.Notification", "JobId", "Sch.Job");
            DropForeignKey("Sch.Task", "TimeTableId", "Sch.TimeTable");
            DropForeignKey("Sch.TaskLog", "Task_Id", "Sch.Task");
            DropForeignKey("Sch.TaskLog", "JobId", "Sch.Job");
            DropForeignKey("Sch.TimeTable", "JobId", "Sch.Job");
            DropForeignKey("Sch.Step", "JobId", "Sch.Job");
            DropForeignKey("Sch.JobLog", "JobId", "Sch.Job");
            DropIndex("Sch.Notification", new[] { "JobId" });
            DropIndex("Sch.TaskLog", new[] { "Task_Id" });
            DropIndex("Sch.TaskLog", new[] { "JobId" });
            DropIndex("Sch.Task", new[] { "TimeTableId" });
            DropIndex("Sch.TimeTable", new[] { "JobId" });
            DropIndex("Sch.Step", new[] { "JobId" });
            DropIndex("Sch.JobLog", new[] { "JobId" });
            DropTable("Sch.Notification");
            DropTable("Sch.TaskLog");
            DropTable("Sch.Task");
            DropTable("Sch.TimeTable");
            DropTable("Sch.Step");
            DropTable("Sch.JobLog");
            DropTable("Sch.Job");
        }
    }
}

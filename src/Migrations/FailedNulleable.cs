/*
 * Migration that makes Task.Failed and TaskEvent's Task_Failed column nullable, with Down
 * restoring NOT NULL.
 */
namespace VallaLio.Business.Schedule.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class FailedNulleable : DbMigration
    {
        public override void Up()
        {
            AlterColumn("Sch.TaskEvent", "Task_Failed", c => c.Boolean());
            AlterColumn("Sch.Task", "Failed", c => c.Boolean());
        }
        
        /// <summary>
        /// Any row holding NULL in these columns must be set first, because the NOT NULL change
        /// fails on such rows.
        /// </summary>
        public override void Down()
        {
            AlterColumn("Sch.Task", "Failed", c => c.Boolean(nullable: false));
            AlterColumn("Sch.TaskEvent", "Task_Failed", c => c.Boolean(nullable: false));
        }
    }
}

/*
 * Entity Framework migration that adds a Failed flag column to the Sch.Task table and drops it
 * again on rollback.
 */
namespace VallaLio.Business.Schedule.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class FailedPropertyToTask : DbMigration
    {
        public override void Up()
        {
            // The false default gives existing rows a value, so the non-nullable column can be
            // added.
            AddColumn("Sch.Task", "Failed", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            DropColumn("Sch.Task", "Failed");
        }
    }
}

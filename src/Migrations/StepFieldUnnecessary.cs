/*
 * Migration that drops Step's RetryAmount and YieldResults columns. Down re-adds both as non-null
 * columns.
 */
namespace VallaLio.Business.Schedule.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class StepFieldUnnecessary : DbMigration
    {
        public override void Up()
        {
            DropColumn("Sch.Step", "RetryAmount");
            DropColumn("Sch.Step", "YieldResults");
        }
        
        /// <summary>
        /// Re-adding the columns brings back their schema only. Values dropped by Up are not
        /// recovered.
        /// </summary>
        public override void Down()
        {
            AddColumn("Sch.Step", "YieldResults", c => c.Boolean(nullable: false));
            AddColumn("Sch.Step", "RetryAmount", c => c.Int(nullable: false));
        }
    }
}

/*
 * An Entity Framework 6 context exposing six scheduling entity sets, mapped into the "Sch" schema.
 * Before the base model setup runs, it switches off pluralized table names and cascade delete on
 * one-to-many relationships.
 */
using VallaLio.Seed.NLayer.Core.Domain;
using VallaLio.Seed.NLayer.Data.EntityFramework;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
namespace VallaLio.Business.Schedule.Data.Context
{
	public class ScheduleContext : EfContextBase
    {
		#region Dbset
		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.Job> Job { get; set; }

		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.Notification> Notification { get; set; }

		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.Step> Step { get; set; }

		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.Task> Task { get; set; }

		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.TaskEvent> TaskEvent { get; set; }

		public DbSet<VallaLio.Business.Schedule.Domain.ScheduleContext.TimeTable> TimeTable { get; set; }

		#endregion
		protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names follow the entity class names, such as Sch.Task and Sch.TaskEvent, which
            // are the names the migrations alter.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Deleting a parent row does not delete its dependents by convention.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            modelBuilder.HasDefaultSchema("Sch");
            base.OnModelCreating(modelBuilder);
        }
    }
}

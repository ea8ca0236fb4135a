/*
 * A scheduled run of a job under a timetable, linked to both by key, carrying its status,
 * activation times, execution time and cancellation details.
 */
using System;
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class Task : EntityBase
    {
        public DateTimeOffset? CreationDate { get; set; }

        public DateTimeOffset? LastModifiedDate { get; set; }

        public DateTimeOffset? LastActivationDate { get; set; }

        public DateTimeOffset? NextActivationDate { get; set; }

        public string Status { get; set; }

        public int TimeTableId { get; set; }

        public virtual TimeTable TimeTable { get; set; }

        /// <summary>
        /// Nullable; the migration script alters the Failed column to bit NULL.
        /// </summary>
        public bool? Failed { get; set; }

        /// <summary>
        /// Unlike the other dates here, this one always holds a value.
        /// </summary>
        public DateTimeOffset ExecuteOn { get; set; }

        public int JobId { get; set; }

        public virtual Job Job { get; set; }

        public DateTimeOffset? CanceledDate { get; set; }

        public string CanceledNote { get; set; }
    }
}

/*
 * A schedule for one job: whether it is enabled, its frequency and days of week as strings, and a
 * PreEventId with a PreEventTime span.
 */
using System;
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class TimeTable : EntityBase
    {
        public int JobId { get; set; }

        public virtual Job Job { get; set; }

        public bool Enabled { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        /// <summary>
        /// Nullable here, unlike Job's LastModifiedDate.
        /// </summary>
        public DateTimeOffset? LastModifiedDate { get; set; }

        public string LastModifiedBy { get; set; }

        public string Frequency { get; set; }

        public string DaysOfWeek { get; set; }

        public int PreEventId { get; set; }

        public TimeSpan PreEventTime { get; set; }
    }
}

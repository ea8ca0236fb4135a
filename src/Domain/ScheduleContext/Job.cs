/*
 * A job record: a name and description, creation and last-change times, who made the last change,
 * and an optional last execution time.
 */
using System;
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class Job : EntityBase
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public DateTimeOffset CreationDate { get; set; }

        public DateTimeOffset LastModifiedDate { get; set; }

        public DateTimeOffset? LastExecutionDate { get; set; }

        public string LastModifiedBy { get; set; }
    }
}

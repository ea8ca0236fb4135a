/*
 * One event of a job step, optionally tied to a task. It records who created and edited the event
 * and from where, the event kind, the process, the outcome, a serialized exception and the
 * server's machine name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class TaskEvent : EntityBase
    {
        public int JobId { get; set; }

        public virtual Job Job { get; set; }

        public int StepId { get; set; }

        public virtual Step Step { get; set; }

        /// <summary>
        /// Nullable, so an event can be stored without a task.
        /// </summary>
        public int? TaskId { get; set; }

        public virtual Task Task { get; set; }

        public DateTimeOffset CreatedAtt { get; set; }

        /// <summary>
        /// EF maps [Required] strings to NOT NULL columns; the tests expect CreatedAppId and
        /// SerializedException as nvarchar(max) NOT NULL.
        /// </summary>
        [Required]
        public string CreatedAppId { get; set; }

        [Required]
        public string CreatedUserId { get; set; }

        public string CreatedWksId { get; set; }

        public string CreatedPrgId { get; set; }

        public DateTimeOffset EditedAt { get; set; }

        public string EditedAppId { get; set; }

        public string EditedPrgId { get; set; }

        public string EditedUserId { get; set; }

        public string EditedWksId { get; set; }

        public string EventKindCode { get; set; }

        public string EventKindDesc { get; set; }

        public bool OK { get; set; }

        public string ProcessFullName { get; set; }

        public string ProcessPath { get; set; }

        public string ProcessShortName { get; set; }

        [Required]
        public string ProcessType { get; set; }

        [Required]
        public string SerializedException { get; set; }

        [Required]
        public string ServerMachineName { get; set; }

        /// <summary>
        /// The table is first created with this column as bit NOT NULL, and a later migration
        /// alters it to bit NULL, matching this nullable type.
        /// </summary>
        public bool? Task_Failed { get; set; }
    }
}

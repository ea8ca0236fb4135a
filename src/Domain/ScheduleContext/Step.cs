/*
 * One step of a job, ordered by Sequence and linked by JobId; unlike Job, it keeps its creation
 * and change dates as strings.
 */
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class Step : EntityBase
    {
        public int Sequence { get; set; }

        public int JobId { get; set; }

        public virtual Job Job { get; set; }

        public int WorkerTypeId { get; set; }

        public bool SyncAsync { get; set; }

        public string CreationDate { get; set; }

        public string LastModifiedDate { get; set; }

        public string LastModifiedBy { get; set; }
    }
}

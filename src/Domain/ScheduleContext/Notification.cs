/*
 * A subject and message linked to one job by JobId, with Job for navigation.
 */
using VallaLio.Seed.NLayer.Core.Domain;

namespace VallaLio.Business.Schedule.Domain.ScheduleContext
{
    public class Notification : EntityBase
    {
        public int JobId { get; set; }

        public virtual Job Job { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }
    }
}

/*
 * Repository contract for SmsRecord keyed by Guid, adding no members.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Ics.SmsManagement.Records;

public interface ISmsRecordRepository : IRepository<SmsRecord, Guid>
{
}

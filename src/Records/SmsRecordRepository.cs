/*
 * In-memory repository registered as a singleton, so every inserted record stays in one shared
 * list until the process ends.
 */
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.SmsManagement.Records;

public class SmsRecordRepository : ISmsRecordRepository, ISingletonDependency
{
    private readonly List<SmsRecord> _records = new();

    public Task<SmsRecord> InsertAsync(SmsRecord entity)
    {
        _records.Add(entity);
        return Task.FromResult(entity);
    }
}

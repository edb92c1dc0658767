/*
 * Contract for sending one SMS and returning its record as a DTO.
 */
using Zalvotia.Ics.SmsManagement.Records.Dtos;

namespace Zalvotia.Ics.SmsManagement.Records;

public interface ISmsRecordAppService
{
    Task<SmsRecordDto> SendAsync(SendSmsRecordDto input);
}

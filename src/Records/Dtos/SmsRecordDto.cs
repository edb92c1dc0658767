/*
 * Output record of a send; recipients and parameters are single strings, not arrays.
 */
using Zalvotia.Ics.SmsManagement.Enums;

namespace Zalvotia.Ics.SmsManagement.Records.Dtos;

public record SmsRecordDto(Guid Id, Guid? TenantId, DateTime SendTime, string SmsServer, string Module, string PhoneNumbers, string TemplateId, string TemplateParamSet, SmsSendState SendState, string SendResult);

/*
 * Entity for one sent SMS; TenantId is redeclared with a setter, so unlike the other positional
 * members it can change after construction.
 */
using Zalvotia.Ics.SmsManagement.Enums;

namespace Zalvotia.Ics.SmsManagement.Records;

public record SmsRecord(Guid Id, Guid? TenantId, DateTime SendTime, string SmsServer, string Module, string PhoneNumbers, string TemplateId, string TemplateParamSet, SmsSendState SendState, string SendResult)
{
    public Guid? TenantId { get; set; } = TenantId;
}

using Zalvotia.Ics.SmsManagement.Enums;

namespace Zalvotia.Ics.SmsManagement.Records;

public class SmsRecord(Guid id, Guid? tenantId, DateTime sendTime, string smsServer, string module, string phoneNumbers, string templateId, string templateParamSet, SmsSendState sendState, string sendResult)
{
    public Guid Id { get; } = id;
    public Guid? TenantId { get; set; } = tenantId;
    public DateTime SendTime { get; } = sendTime;
    public string SmsServer { get; } = smsServer;
    public string Module { get; } = module;
    public string PhoneNumbers { get; } = phoneNumbers;
    public string TemplateId { get; } = templateId;
    public string TemplateParamSet { get; } = templateParamSet;
    public SmsSendState SendState { get; } = sendState;
    public string SendResult { get; } = sendResult;
}

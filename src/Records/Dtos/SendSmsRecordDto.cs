/*
 * Input for one send: tenant, server, module, recipients, template and its parameters as arrays.
 */
namespace Zalvotia.Ics.SmsManagement.Records.Dtos;

public class SendSmsRecordDto
{
    public Guid? TenantId { get; set; }
    /// <summary>
    /// The caller in example.cs leaves TenantId and SmsServer null.
    /// </summary>
    public string SmsServer { get; set; }
    public string Module { get; set; }
    public string[] PhoneNumbers { get; set; }
    public string TemplateId { get; set; }
    public string[] TemplateParamSet { get; set; }
}

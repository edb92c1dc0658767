// Stand-in for the SMS library Zalvotia.Abp.Sms, which no registry serves: called members only.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.Sms;

public class AbpSmsModule : AbpModule;

public class SmsMessage(string[] phoneNumbers)
{
    public string[] PhoneNumbers { get; } = phoneNumbers;
    public string TemplateId { get; set; }
    public string[] TemplateParamSet { get; set; }
}

public interface ISmsSender
{
    Task<string> SendAsync(SmsMessage message);
}

// Reaches no gateway: answers with what it would send.
public class SmsSender : ISmsSender, ITransientDependency
{
    public Task<string> SendAsync(SmsMessage message) =>
        Task.FromResult($"{message.TemplateId}({string.Join(",", message.TemplateParamSet)}) to {string.Join(",", message.PhoneNumbers)}");
}

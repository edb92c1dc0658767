/*
 * Boots the SMS management application, resolves the record app service, sends one SMS built from
 * the command-line arguments and prints the returned record.
 */
#:project src/Zalvotia.Ics.SmsManagement.csproj
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.SmsManagement;
using Zalvotia.Ics.SmsManagement.Records;
using Zalvotia.Ics.SmsManagement.Records.Dtos;

using var application = await AbpApplicationFactory.CreateAsync<SmsManagementApplicationModule>();
await application.InitializeAsync();
var service = application.ServiceProvider.GetRequiredService<ISmsRecordAppService>();
// The four arguments are module, template id, comma-separated phone numbers and comma-separated
// template parameters; fewer than four throws IndexOutOfRangeException.
Console.WriteLine(await service.SendAsync(new SendSmsRecordDto { Module = args[0], TemplateId = args[1], PhoneNumbers = args[2].Split(','), TemplateParamSet = args[3].Split(',') }));

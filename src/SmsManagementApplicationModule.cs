/*
 * Application-layer module for SMS management that pulls in the domain, contracts, DDD
 * application, AutoMapper and SMS modules and registers its object mapping.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.Application;
using Zalvotia.Abp.Sms;


namespace Zalvotia.Ics.SmsManagement;

[DependsOn(typeof(SmsManagementDomainModule))]
[DependsOn(typeof(SmsManagementApplicationContractsModule))]
[DependsOn(typeof(AbpDddApplicationModule))]
[DependsOn(typeof(AbpAutoMapperModule))]
[DependsOn(typeof(AbpSmsModule))]
public class SmsManagementApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // Registers the object mapper under this module's context, matching the
        // ObjectMapperContext that the base service sets.
        context.Services.AddAutoMapperObjectMapper<SmsManagementApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // Validation reports profile maps whose members do not line up.
            options.AddMaps<SmsManagementApplicationModule>(validate: true);
        });
    }
}

/*
 * Base for this module's application services; sets its localization resource and object-mapper
 * context to the SMS management module.
 */
using Volo.Abp.Application.Services;
using Zalvotia.Ics.SmsManagement.Localization;

namespace Zalvotia.Ics.SmsManagement;

public abstract class SmsManagementAppService : ApplicationService
{
    protected SmsManagementAppService()
    {
        LocalizationResource = typeof(SmsManagementResource);
        ObjectMapperContext = typeof(SmsManagementApplicationModule);
    }
}

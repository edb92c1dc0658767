/*
 * Empty ABP module with no dependencies or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmsManagement;

public class SmsManagementApplicationContractsModule : AbpModule
{
}

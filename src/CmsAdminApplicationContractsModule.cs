/*
 * Declares the contracts' ABP module; its empty body configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Ralronia.Cms.Admin;

public class CmsAdminApplicationContractsModule : AbpModule
{
}

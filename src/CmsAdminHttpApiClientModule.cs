/*
 * Sets up the CMS admin HTTP client layer. Once the listed modules are loaded, it registers static
 * HTTP client proxies for the service interfaces in the contracts assembly and embeds this
 * assembly's files in the virtual file system.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Ralronia.Cms.Admin;

[DependsOn(
    typeof(CmsAdminApplicationContractsModule),
    typeof(AbpHttpClientModule),
    typeof(Ralronia.FileExplorer.FileExplorerHttpApiClientModule),
    // Volo.CmsKit.Admin.HttpApi.Client
    typeof(Volo.CmsKit.Admin.CmsKitAdminHttpApiClientModule)
)]
public class CmsAdminHttpApiClientModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // CmsAdmin is the remote service name whose configuration supplies the endpoint these
        // proxies call.
        context.Services.AddStaticHttpClientProxies(
            typeof(CmsAdminApplicationContractsModule).Assembly,
            "CmsAdmin"
        );

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<CmsAdminHttpApiClientModule>();
        });
    }
}

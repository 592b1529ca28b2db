// A caller's ABP application: creates a site, asks whether its host exists and lists the sites.
using Microsoft.Extensions.DependencyInjection;
using Ralronia.Cms.Admin;
using Ralronia.Cms.Admin.Sites;
using Volo.Abp;
using Volo.Abp.Modularity;

// Builds an ABP application whose module depends only on the HTTP API client module, initializes
// it before resolving the site service, and shuts it down before the using disposes it.
using var app = await AbpApplicationFactory.CreateAsync<ExampleModule>();
await app.InitializeAsync();
var sites = app.ServiceProvider.GetRequiredService<ISiteAdminAppService>();
var site = await sites.CreateAsync(new CreateSiteInput { Name = "Example", Host = "example.test" });
Console.WriteLine($"Created site {site.Name} ({site.Host}) with id {site.Id}");
Console.WriteLine($"Host {site.Host} exists: {await sites.HostExistsAsync(site.Host)}");
// An empty input keeps the default paging, so only the first page of sites prints.
foreach (var item in (await sites.GetListAsync(new GetSitesInput())).Items)
{
    Console.WriteLine($"Site {item.Name} ({item.Host})");
}
await app.ShutdownAsync();

[DependsOn(typeof(CmsAdminHttpApiClientModule))]
public class ExampleModule : AbpModule;

// Stand-in for Volo.Abp.Http.Client, which NuGet does not serve here: the module, and the static
// proxy registration that remembers each remote service's base URL for ClientProxyBase.
using System.Collections.Concurrent;
using System.Reflection;
using Volo.Abp;
using Volo.Abp.Modularity;

namespace Volo.Abp.Http.Client
{
    public class AbpHttpClientModule : AbpModule;
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class ServiceCollectionHttpClientProxyExtensions
    {
        internal static readonly ConcurrentDictionary<Type, string> BaseUrls = new();

        public static IServiceCollection AddStaticHttpClientProxies(this IServiceCollection services, Assembly assembly, string remoteServiceConfigurationName)
        {
            var baseUrl = services.GetConfiguration()[$"RemoteServices:{remoteServiceConfigurationName}:BaseUrl"];
            foreach (var type in assembly.GetExportedTypes().Where(t => t.IsInterface && typeof(IRemoteService).IsAssignableFrom(t)))
            {
                BaseUrls[type] = baseUrl;
            }
            return services;
        }
    }
}

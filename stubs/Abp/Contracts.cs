// Stand-ins for Volo.Abp.Ddd.Application.Contracts and Volo.Abp.VirtualFileSystem, which NuGet does
// not serve here, and for the client modules that CmsAdminHttpApiClientModule only depends on.
using System.Reflection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService;
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }

    /// <summary>
    /// No range checks here; ABP's class rejects a negative SkipCount and, by default, a
    /// MaxResultCount above 1000.
    /// </summary>
    public class PagedResultRequestDto
    {
        public int SkipCount { get; set; }

        public int MaxResultCount { get; set; } = 10;
    }

    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }

        public IReadOnlyList<T> Items { get; set; }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public EmbeddedFileSets FileSets { get; } = new();
    }

    public class EmbeddedFileSets : List<Assembly>
    {
        public void AddEmbedded<T>() => Add(typeof(T).Assembly);
    }
}

namespace Volo.CmsKit.Admin
{
    public class CmsKitAdminHttpApiClientModule : AbpModule;
}

namespace Ralronia.FileExplorer
{
    public class FileExplorerHttpApiClientModule : AbpModule;
}

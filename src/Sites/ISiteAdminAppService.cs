/*
 * Remote contract for sites: fetch, paged list, create, update, delete, and existence checks by
 * name and by host; the host check's parameter is also called name.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Ralronia.Cms.Admin.Sites;

public interface ISiteAdminAppService : IApplicationService
{
    Task<SiteDto> GetAsync(Guid id);

    Task<PagedResultDto<SiteDto>> GetListAsync(GetSitesInput input);

    Task<SiteDto> CreateAsync(CreateSiteInput input);

    Task<SiteDto> UpdateAsync(Guid id, UpdateSiteInput input);

    Task DeleteAsync(Guid id);

    Task<bool> NameExistsAsync(string name);

    Task<bool> HostExistsAsync(string name);
}

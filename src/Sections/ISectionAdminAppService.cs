/*
 * Remote contract for sections: create, update, delete, fetch and paged listing, plus name and
 * route checks whose inputs each carry a site's Guid beside the value.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Ralronia.Cms.Admin.Sections;

public interface ISectionAdminAppService : IApplicationService
{
    Task<SectionDto> CreateAsync(CreateSectionInput input);

    Task<SectionDto> UpdateAsync(Guid id, UpdateSectionInput input);

    Task DeleteAsync(Guid id);

    Task<PagedResultDto<SectionDto>> GetListAsync(GetSectionsInput input);

    Task<SectionDto> GetAsync(Guid id);

    Task<bool> NameExistsAsync(SectionNameExistsInput input);

    Task<bool> RouteExistsAsync(SectionRouteExistsInput input);
}

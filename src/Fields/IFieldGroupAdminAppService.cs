/*
 * Remote contract for field groups, where create and update take the same name-only input; unlike
 * the field service it has no name check.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Ralronia.Cms.Admin.Fields;

public interface IFieldGroupAdminAppService : IApplicationService
{
    Task<FieldGroupDto> CreateAsync(CreateOrUpdateFieldGroupInput input);

    Task<FieldGroupDto> UpdateAsync(Guid id, CreateOrUpdateFieldGroupInput input);

    Task DeleteAsync(Guid id);

    Task<PagedResultDto<FieldGroupDto>> GetListAsync(GetFieldGroupsInput input);

    Task<FieldGroupDto> GetAsync(Guid id);
}

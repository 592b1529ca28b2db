/*
 * Remote contract for fields: create, update and delete, fetch one by Guid or a filtered page, and
 * check whether a name exists.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Ralronia.Cms.Admin.Fields;

public interface IFieldAdminAppService : IApplicationService
{
    Task<FieldDto> CreateAsync(CreateFieldInput input);

    Task<FieldDto> UpdateAsync(Guid id, UpdateFieldInput input);

    Task DeleteAsync(Guid id);

    Task<PagedResultDto<FieldDto>> GetListAsync(GetFieldsInput input);

    Task<FieldDto> GetAsync(Guid id);

    Task<bool> NameExistsAsync(string name);
}

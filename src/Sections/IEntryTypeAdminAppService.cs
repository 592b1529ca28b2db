/*
 * Remote contract for entry types; unlike the section service it has no list method, and its name
 * check takes an input carrying a section Guid.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Ralronia.Cms.Admin.Sections;

public interface IEntryTypeAdminAppService : IApplicationService
{
    Task<EntryTypeDto> CreateAsync(CreateEntryTypeInput input);

    Task<EntryTypeDto> UpdateAsync(Guid id, UpdateEntryTypeInput input);

    Task DeleteAsync(Guid id);

    Task<EntryTypeDto> GetAsync(Guid id);

    Task<bool> NameExistsAsync(EntryTypeNameExistsInput input);
}

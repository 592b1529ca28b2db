/*
 * Turns entry type admin service calls into HTTP requests through ClientProxyBase. Each method
 * passes its own name and its arguments keyed by type, so the base class can find the matching
 * remote action.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;

namespace Ralronia.Cms.Admin.Sections;

/// <summary>
/// Because of ReplaceServices, resolving IEntryTypeAdminAppService yields this proxy even if
/// another implementation was registered.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IEntryTypeAdminAppService), typeof(EntryTypeAdminClientProxy))]
public class EntryTypeAdminClientProxy : ClientProxyBase<IEntryTypeAdminAppService>, IEntryTypeAdminAppService
{
    public virtual async Task<EntryTypeDto> CreateAsync(CreateEntryTypeInput input)
    {
        return await RequestAsync<EntryTypeDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateEntryTypeInput), input }
        });
    }

    public virtual async Task<EntryTypeDto> UpdateAsync(Guid id, UpdateEntryTypeInput input)
    {
        return await RequestAsync<EntryTypeDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(UpdateEntryTypeInput), input }
        });
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<EntryTypeDto> GetAsync(Guid id)
    {
        return await RequestAsync<EntryTypeDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// The name check takes a whole input object rather than a bare string, so whatever that object
    /// carries besides the name travels in the same request.
    /// </summary>
    public virtual async Task<bool> NameExistsAsync(EntryTypeNameExistsInput input)
    {
        return await RequestAsync<bool>(nameof(NameExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(EntryTypeNameExistsInput), input }
        });
    }
}

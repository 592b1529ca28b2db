/*
 * Exposes the section admin service to client code as HTTP calls. Every method forwards to the
 * inherited RequestAsync with its name and typed arguments and awaits the server's reply. Besides
 * create, update, delete, get and paged listing, it offers two uniqueness checks, one for names
 * and one for routes.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;

namespace Ralronia.Cms.Admin.Sections;

/// <summary>
/// Registered under both the interface and its own type, replacing any earlier
/// ISectionAdminAppService registration.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(ISectionAdminAppService), typeof(SectionAdminClientProxy))]
public class SectionAdminClientProxy : ClientProxyBase<ISectionAdminAppService>, ISectionAdminAppService
{
    public virtual async Task<SectionDto> CreateAsync(CreateSectionInput input)
    {
        return await RequestAsync<SectionDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateSectionInput), input }
        });
    }

    public virtual async Task<SectionDto> UpdateAsync(Guid id, UpdateSectionInput input)
    {
        return await RequestAsync<SectionDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(UpdateSectionInput), input }
        });
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        // Delete returns no value, so the non-generic RequestAsync is awaited just for completion.
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<SectionDto>> GetListAsync(GetSectionsInput input)
    {
        return await RequestAsync<PagedResultDto<SectionDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetSectionsInput), input }
        });
    }

    public virtual async Task<SectionDto> GetAsync(Guid id)
    {
        return await RequestAsync<SectionDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<bool> NameExistsAsync(SectionNameExistsInput input)
    {
        return await RequestAsync<bool>(nameof(NameExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(SectionNameExistsInput), input }
        });
    }

    /// <summary>
    /// Route and name checks are separate requests. Each returns the server's true or false for its
    /// own input object, and a caller that needs both must await two round trips.
    /// </summary>
    public virtual async Task<bool> RouteExistsAsync(SectionRouteExistsInput input)
    {
        return await RequestAsync<bool>(nameof(RouteExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(SectionRouteExistsInput), input }
        });
    }
}

/*
 * Talks to the site admin service over HTTP for client code, mapping each interface method onto
 * RequestAsync from ClientProxyBase with its name and type-keyed arguments. Results come back as
 * deserialized site DTOs, a paged list, or boolean existence flags.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;

namespace Ralronia.Cms.Admin.Sites;

/// <summary>
/// ReplaceServices lets this proxy override another ISiteAdminAppService registration, so injected
/// ISiteAdminAppService instances send their requests to the server.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(ISiteAdminAppService), typeof(SiteAdminClientProxy))]
public class SiteAdminClientProxy : ClientProxyBase<ISiteAdminAppService>, ISiteAdminAppService
{
    public virtual async Task<SiteDto> GetAsync(Guid id)
    {
        return await RequestAsync<SiteDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<SiteDto>> GetListAsync(GetSitesInput input)
    {
        return await RequestAsync<PagedResultDto<SiteDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetSitesInput), input }
        });
    }

    public virtual async Task<SiteDto> CreateAsync(CreateSiteInput input)
    {
        return await RequestAsync<SiteDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateSiteInput), input }
        });
    }

    public virtual async Task<SiteDto> UpdateAsync(Guid id, UpdateSiteInput input)
    {
        return await RequestAsync<SiteDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(UpdateSiteInput), input }
        });
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    /// <summary>
    /// Both existence checks send a single string keyed by typeof(string); they differ only in the
    /// method name, which selects the remote action.
    /// </summary>
    public virtual async Task<bool> NameExistsAsync(string name)
    {
        return await RequestAsync<bool>(nameof(NameExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(string), name }
        });
    }

    /// <summary>
    /// The parameter is called name, yet it is the value sent to the host check.
    /// </summary>
    public virtual async Task<bool> HostExistsAsync(string name)
    {
        return await RequestAsync<bool>(nameof(HostExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(string), name }
        });
    }
}

/*
 * Forwards field group admin operations to the remote server through ClientProxyBase, one HTTP
 * request per call, and returns the deserialized DTO, the paged list or nothing to the caller.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;

namespace Ralronia.Cms.Admin.Fields;

/// <summary>
/// Replaces other registrations of IFieldGroupAdminAppService, so consumers of the interface reach
/// the server instead of a local implementation.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IFieldGroupAdminAppService), typeof(FieldGroupAdminClientProxy))]
public class FieldGroupAdminClientProxy : ClientProxyBase<IFieldGroupAdminAppService>, IFieldGroupAdminAppService
{
    public virtual async Task<FieldGroupDto> CreateAsync(CreateOrUpdateFieldGroupInput input)
    {
        return await RequestAsync<FieldGroupDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateOrUpdateFieldGroupInput), input }
        });
    }

    /// <summary>
    /// Create and update share one input type. The Guid entry tells the server which existing group
    /// to change, and it is listed before the input to match the parameter order.
    /// </summary>
    public virtual async Task<FieldGroupDto> UpdateAsync(Guid id, CreateOrUpdateFieldGroupInput input)
    {
        return await RequestAsync<FieldGroupDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(CreateOrUpdateFieldGroupInput), input }
        });
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<FieldGroupDto>> GetListAsync(GetFieldGroupsInput input)
    {
        return await RequestAsync<PagedResultDto<FieldGroupDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetFieldGroupsInput), input }
        });
    }

    public virtual async Task<FieldGroupDto> GetAsync(Guid id)
    {
        return await RequestAsync<FieldGroupDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }
}

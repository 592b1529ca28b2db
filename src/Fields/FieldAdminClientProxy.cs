/*
 * Calls the field admin application service over HTTP. Each method packs its arguments, keyed by
 * parameter type, and passes them with its own name to the inherited RequestAsync. No state is
 * kept between calls, so they may come in any order.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.ClientProxying;

namespace Ralronia.Cms.Admin.Fields;

/// <summary>
/// ReplaceServices makes this proxy win over any other IFieldAdminAppService registration, so code
/// that injects the interface talks to the remote server; the proxy can also be injected by its
/// concrete type.
/// </summary>
[Dependency(ReplaceServices = true)]
[ExposeServices(typeof(IFieldAdminAppService), typeof(FieldAdminClientProxy))]
public class FieldAdminClientProxy : ClientProxyBase<IFieldAdminAppService>, IFieldAdminAppService
{
    public virtual async Task<FieldDto> CreateAsync(CreateFieldInput input)
    {
        // The method name and the sequence of parameter types together pick the remote action, so
        // these type keys must stay in step with the interface signature.
        return await RequestAsync<FieldDto>(nameof(CreateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(CreateFieldInput), input }
        });
    }

    public virtual async Task<FieldDto> UpdateAsync(Guid id, UpdateFieldInput input)
    {
        return await RequestAsync<FieldDto>(nameof(UpdateAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id },
            { typeof(UpdateFieldInput), input }
        });
    }

    public virtual async Task DeleteAsync(Guid id)
    {
        await RequestAsync(nameof(DeleteAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<PagedResultDto<FieldDto>> GetListAsync(GetFieldsInput input)
    {
        return await RequestAsync<PagedResultDto<FieldDto>>(nameof(GetListAsync), new ClientProxyRequestTypeValue
        {
            { typeof(GetFieldsInput), input }
        });
    }

    public virtual async Task<FieldDto> GetAsync(Guid id)
    {
        return await RequestAsync<FieldDto>(nameof(GetAsync), new ClientProxyRequestTypeValue
        {
            { typeof(Guid), id }
        });
    }

    public virtual async Task<bool> NameExistsAsync(string name)
    {
        return await RequestAsync<bool>(nameof(NameExistsAsync), new ClientProxyRequestTypeValue
        {
            { typeof(string), name }
        });
    }
}

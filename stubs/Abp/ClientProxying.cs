// Stand-in for the client proxying of Volo.Abp.Http.Client: each proxied call becomes one HTTP
// request to the remembered base URL, by the route convention that stubs/CmsAdminServer serves.
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Http.Client.ClientProxying;

public class ClientProxyRequestTypeValue : List<KeyValuePair<Type, object>>
{
    public void Add(Type type, object value) => Add(new KeyValuePair<Type, object>(type, value));
}

public abstract class ClientProxyBase<TService> : ITransientDependency
{
    private static readonly HttpClient Client = new();

    protected async Task<T> RequestAsync<T>(string methodName, ClientProxyRequestTypeValue arguments)
    {
        var response = await RequestAsync(methodName, arguments);
        return await response.Content.ReadFromJsonAsync<T>();
    }

    protected async Task<HttpResponseMessage> RequestAsync(string methodName, ClientProxyRequestTypeValue arguments)
    {
        var service = typeof(TService);
        // Routes and verbs come from the method name here, by convention; ABP's client proxies
        // take them from the server's generated API description.
        var method = service.GetMethod(methodName, arguments.Select(a => a.Key).ToArray())
            ?? throw new AbpException($"{service.FullName} has no method {methodName} with these parameter types.");
        var action = methodName[..^"Async".Length];
        var verb = action.StartsWith("Create") ? HttpMethod.Post : action.StartsWith("Update") ? HttpMethod.Put
            : action.StartsWith("Delete") ? HttpMethod.Delete : HttpMethod.Get;
        var url = ServiceCollectionHttpClientProxyExtensions.BaseUrls[service].TrimEnd('/')
            + "/api/app/" + Kebab(service.Name[1..^"AppService".Length]);
        var query = new List<string>();
        void AddQuery(string name, object value)
        {
            if (value != null) query.Add($"{JsonNamingPolicy.CamelCase.ConvertName(name)}={Uri.EscapeDataString(value.ToString())}");
        }
        HttpContent body = null;
        for (var i = 0; i < arguments.Count; i++)
        {
            var (type, value) = arguments[i];
            if (type == typeof(Guid)) url += $"/{value}";
            else if (type == typeof(string)) AddQuery(method.GetParameters()[i].Name, value);
            else if (verb == HttpMethod.Post || verb == HttpMethod.Put) body = JsonContent.Create(value, type);
            else foreach (var property in type.GetProperties()) AddQuery(property.Name, property.GetValue(value));
        }
        if (action is not ("Get" or "GetList" or "Create" or "Update" or "Delete")) url += "/" + Kebab(action);
        var request = new HttpRequestMessage(verb, url + "?" + string.Join("&", query)) { Content = body };
        // A failure status throws HttpRequestException here; ABP's proxies throw
        // AbpRemoteCallException carrying the server's error.
        return (await Client.SendAsync(request)).EnsureSuccessStatusCode();
    }

    private static string Kebab(string name) => Regex.Replace(name, "(?<!^)([A-Z])", "-$1").ToLowerInvariant();
}

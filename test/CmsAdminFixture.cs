/*
 * Launches the built server on a free port and waits for it, then creates the ABP application with
 * that base URL; DisposeAsync shuts the application down before killing the server.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Xunit;

namespace Ralronia.Cms.Admin;

[DependsOn(typeof(CmsAdminHttpApiClientModule))]
public class CmsAdminTestModule : AbpModule;

// Starts the built stand-in CmsAdmin server on a free loopback port, and an ABP application of the
// client module that calls it.
public class CmsAdminFixture : IAsyncLifetime
{
    private Process _server;
    private IAbpApplicationWithInternalServiceProvider _application;

    public T Get<T>() => _application.ServiceProvider.GetRequiredService<T>();

    public async Task InitializeAsync()
    {
        // Port 0 lets the OS pick a free port; the listener stops again so the server can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var baseUrl = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        // The server's path mirrors the test's, so test/bin/Debug/X/ becomes
        // stubs/CmsAdminServer/bin/Debug/X/, and both must be built with the same configuration
        // and target folders.
        var server = AppContext.BaseDirectory.Replace("test/bin", "stubs/CmsAdminServer/bin") + "CmsAdminServer.dll";
        _server = Process.Start("dotnet", [server, "--urls", baseUrl]);
        using var http = new HttpClient();
        // Any HTTP response means the server is up; failures retry every 100 ms, and the 301st
        // failure, after about 30 seconds, propagates.
        for (var attempt = 0; ; attempt++)
        {
            try { await http.GetAsync(baseUrl); break; }
            catch (HttpRequestException) when (attempt < 300) { await Task.Delay(100); }
        }
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
        {
            ["RemoteServices:CmsAdmin:BaseUrl"] = baseUrl,
            ["Abp:Telemetry:IsEnabled"] = "false"
        }).Build();
        _application = await AbpApplicationFactory.CreateAsync<CmsAdminTestModule>(
            options => options.Services.ReplaceConfiguration(configuration));
        await _application.InitializeAsync();
    }

    public async Task DisposeAsync()
    {
        await _application.ShutdownAsync();
        _server.Kill();
    }
}

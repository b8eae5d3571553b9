using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.FileSystem;
using QuaviNia.XTime.FileSystem.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

public class PermissionTests
{
    [Fact]
    public void Module_starts_and_registers_both_permission_providers()
    {
        using var application = AbpApplicationFactory.Create<FileSystemApplicationContractsModule>();
        application.Initialize();

        var providers = application.ServiceProvider.GetServices<IPermissionDefinitionProvider>().Select(p => p.GetType());

        Assert.Equal(
            new[] { typeof(FileSystemAdminPermissionDefinitionProvider), typeof(FileSystemPermissionDefinitionProvider) },
            providers.OrderBy(t => t.Name));
    }
}

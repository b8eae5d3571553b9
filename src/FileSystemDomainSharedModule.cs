using Volo.Abp.Modularity;

namespace QuaviNia.XTime.FileSystem
{
    /// <summary>
    /// Shared domain definitions of the FileSystem module, loaded first by the contracts module.
    /// </summary>
    public class FileSystemDomainSharedModule : AbpModule
    {
    }
}

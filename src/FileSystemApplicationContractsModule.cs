/*
 * Declares the file system contracts as an ABP module; DependsOn makes ABP load the shared domain,
 * application contracts, authorization and site contracts modules before this one.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using QuaviNia.XTime.Site;

namespace QuaviNia.XTime.FileSystem
{

    [DependsOn(
        typeof(FileSystemDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule),
        typeof(SiteApplicationContractsModule)
        )]
    public class FileSystemApplicationContractsModule : AbpModule
    {
        public FileSystemApplicationContractsModule()
        {

        }
    }
}

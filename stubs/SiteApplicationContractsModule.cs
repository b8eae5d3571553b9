// Stand-in for the Site module's application contracts, another module that can't be had here:
// an empty module, so that FileSystemApplicationContractsModule can depend on it.
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site
{
    public class SiteApplicationContractsModule : AbpModule
    {
    }
}

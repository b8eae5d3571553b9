// Stand-in for the package Volo.Abp.MultiTenancy, which the registry here does not serve: the sides
// on which a permission can be granted.
using System;

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}

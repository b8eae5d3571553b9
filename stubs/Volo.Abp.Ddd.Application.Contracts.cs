// Stand-in for the package Volo.Abp.Ddd.Application.Contracts, which the registry here does not serve:
// only the members that the FileSystem contracts use.
using System;
using System.Collections.Generic;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    [Serializable]
    public abstract class EntityDto
    {
    }

    [Serializable]
    public abstract class EntityDto<TKey> : EntityDto
    {
        public TKey Id { get; set; }
    }

    [Serializable]
    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }
        public IReadOnlyList<T> Items { get; set; }
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService : IRemoteService
    {
    }
}

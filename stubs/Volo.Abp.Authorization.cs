// Stand-in for the package Volo.Abp.Authorization, which the registry here does not serve: the module,
// and the permission definitions that the FileSystem providers write and a host reads.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    /// <summary>
    /// ITransientDependency lets ABP's conventional registration register every provider when its module loads.
    /// </summary>
    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
    }

    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            // This stub throws ArgumentException from Dictionary.Add on a duplicate group name,
            // where ABP checks first and throws AbpException.
            Groups.Add(name, group);
            return group;
        }
    }

    public class PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        public string Name { get; } = name;
        public LocalizableString DisplayName { get; } = displayName;
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName = null,
            MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true)
        {
            var permission = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition(string name, LocalizableString displayName,
        MultiTenancySides multiTenancySide, bool isEnabled)
    {
        public string Name { get; } = name;
        public LocalizableString DisplayName { get; } = displayName;
        public MultiTenancySides MultiTenancySide { get; } = multiTenancySide;
        public bool IsEnabled { get; } = isEnabled;
        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName = null,
            MultiTenancySides multiTenancySide = MultiTenancySides.Both, bool isEnabled = true)
        {
            // ABP also sets the child's Parent to this permission. This stub keeps no parent link.
            var child = new PermissionDefinition(name, displayName, multiTenancySide, isEnabled);
            Children.Add(child);
            return child;
        }
    }
}

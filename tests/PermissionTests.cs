/*
 * Starts the contracts module as a real ABP application to check that both FileSystem permission
 * providers are registered and what they define. Each provider's group must hold Files and
 * FileCategories, each with Create, Update and Delete children, display keys, both tenancy sides,
 * enabled state and FileSystemResource. GetAll must list the group name plus every permission
 * name. RegisteredProviders builds a fresh application on every call, and AssertTree runs all
 * providers into one context before inspecting one group.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.FileSystem;
using QuaviNia.XTime.FileSystem.Localization;
using QuaviNia.XTime.FileSystem.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Xunit;

public class PermissionTests
{
    [Fact]
    public void Module_starts_and_registers_both_permission_providers()
    {
        // Sorting by type name removes any dependence on registration order: "FileSystemAdmin…"
        // sorts before "FileSystemPermission…".
        var providers = RegisteredProviders().Select(p => p.GetType()).OrderBy(t => t.Name);

        Assert.Equal(
            new[] { typeof(FileSystemAdminPermissionDefinitionProvider), typeof(FileSystemPermissionDefinitionProvider) },
            providers);
    }

    [Fact]
    public void Admin_tree_holds_files_and_categories_with_their_children()
    {
        AssertTree(FileSystemAdminPermissions.GroupName,
            (FileSystemAdminPermissions.Files.Default, "Permission:Files", new[] {
                FileSystemAdminPermissions.Files.Create, FileSystemAdminPermissions.Files.Update, FileSystemAdminPermissions.Files.Delete }),
            (FileSystemAdminPermissions.FileCategories.Default, "Permission:FileCategories", new[] {
                FileSystemAdminPermissions.FileCategories.Create, FileSystemAdminPermissions.FileCategories.Update, FileSystemAdminPermissions.FileCategories.Delete }));
    }

    [Fact]
    public void Public_tree_holds_files_and_categories_with_their_children()
    {
        AssertTree(FileSystemPermissions.GroupName,
            (FileSystemPermissions.Files.Default, "Permission:Files", new[] {
                FileSystemPermissions.Files.Create, FileSystemPermissions.Files.Update, FileSystemPermissions.Files.Delete }),
            (FileSystemPermissions.FileCategories.Default, "Permission:FileCategories", new[] {
                FileSystemPermissions.FileCategories.Create, FileSystemPermissions.FileCategories.Update, FileSystemPermissions.FileCategories.Delete }));
    }

    [Fact]
    public void GetAll_returns_the_group_and_every_permission_name()
    {
        Assert.Equal(Names("FileSystem.Admin"), FileSystemAdminPermissions.GetAll().Order());
        Assert.Equal(Names("FileSystem"), FileSystemPermissions.GetAll().Order());
    }

    /// <summary>
    /// Builds the group name plus 2 × 4 names, nine in all, such as "FileSystem.Files" and
    /// "FileSystem.FileCategories.Delete". Both sides are sorted, so GetAll's own order does not
    /// matter.
    /// </summary>
    private static IEnumerable<string> Names(string groupName) =>
        new[] { groupName }.Concat(
            from parent in new[] { ".Files", ".FileCategories" }
            from action in new[] { "", ".Create", ".Update", ".Delete" }
            select groupName + parent + action).Order();

    private static List<IPermissionDefinitionProvider> RegisteredProviders()
    {
        // The provider list is built before the using declaration disposes the application at
        // method exit.
        using var application = AbpApplicationFactory.Create<FileSystemApplicationContractsModule>();
        application.Initialize();
        return application.ServiceProvider.GetServices<IPermissionDefinitionProvider>().ToList();
    }

    private static void AssertTree(string groupName, params (string Name, string DisplayName, string[] Children)[] expected)
    {
        var context = new PermissionDefinitionContext();
        // Both providers write into the same context, so their group names must differ, because
        // AddGroup throws on a duplicate.
        RegisteredProviders().ForEach(p => p.Define(context));
        // A missing group throws KeyNotFoundException and fails the test.
        var group = context.Groups[groupName];

        Assert.Equal("Permission:FileSystem", group.DisplayName.Name);
        // Checks names and their order, because the Zip below pairs permissions with expectations
        // by position.
        Assert.Equal(expected.Select(e => e.Name), group.Permissions.Select(p => p.Name));
        // Zip stops at the shorter sequence, and the name check above has already made both
        // lengths equal.
        foreach (var (permission, (_, displayName, children)) in group.Permissions.Zip(expected))
        {
            Assert.Equal(displayName, permission.DisplayName.Name);
            Assert.Equal(children, permission.Children.Select(c => c.Name));
            Assert.Equal(new[] { "Permission:Create", "Permission:Update", "Permission:Delete" },
                permission.Children.Select(c => c.DisplayName.Name));
            // Appending the parent lets the tenancy, enabled and resource checks cover the parent
            // and each child.
            foreach (var definition in permission.Children.Append(permission))
            {
                Assert.Equal(MultiTenancySides.Both, definition.MultiTenancySide);
                Assert.True(definition.IsEnabled);
                Assert.Equal(typeof(FileSystemResource), definition.DisplayName.ResourceType);
            }
        }
    }
}

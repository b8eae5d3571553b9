/*
 * Builds the non-admin permission tree when ABP calls Define, in the same shape as the admin
 * provider: one group, Files and FileCategories parents, and Create, Update and Delete children
 * under each. Names come from FileSystemPermissions instead, and display names are
 * FileSystemResource keys.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.FileSystem.Localization;

namespace QuaviNia.XTime.FileSystem.Permissions;

public class FileSystemPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(FileSystemPermissions.GroupName,  L("Permission:FileSystem"));

        // MultiTenancySides.Both makes the permission available to the host and to tenants, and
        // true leaves it enabled by default.
        var files = myGroup.AddPermission(
            FileSystemPermissions.Files.Default,L("Permission:Files"), MultiTenancySides.Both, true);
        // The parent is the child's ancestor in the permission tree.
        files.AddChild(
            FileSystemPermissions.Files.Create, L("Permission:Create"), MultiTenancySides.Both ,true);
        files.AddChild(
            FileSystemPermissions.Files.Update, L("Permission:Update"), MultiTenancySides.Both ,true);
        files.AddChild(
            FileSystemPermissions.Files.Delete, L("Permission:Delete"), MultiTenancySides.Both ,true);

        var fileCategories = myGroup.AddPermission(
            FileSystemPermissions.FileCategories.Default,L("Permission:FileCategories"), MultiTenancySides.Both, true);
        fileCategories.AddChild(
            FileSystemPermissions.FileCategories.Create, L("Permission:Create"), MultiTenancySides.Both ,true);
        fileCategories.AddChild(
            FileSystemPermissions.FileCategories.Update, L("Permission:Update"), MultiTenancySides.Both ,true);
        fileCategories.AddChild(
            FileSystemPermissions.FileCategories.Delete, L("Permission:Delete"), MultiTenancySides.Both ,true);
    }

    /// <summary>
    /// Turns a resource key into a string localized through FileSystemResource.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<FileSystemResource>(name);
    }
}

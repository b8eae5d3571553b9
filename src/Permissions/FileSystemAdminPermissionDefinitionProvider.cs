/*
 * Builds the admin permission tree when ABP calls Define at startup: one group, a Files and a
 * FileCategories parent permission, and Create, Update and Delete children under each. Names come
 * from FileSystemAdminPermissions, and display names are keys in FileSystemResource that are
 * resolved when the permission is shown. The three child labels reuse the same keys under both
 * parents, so only their position in the tree tells them apart.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using QuaviNia.XTime.FileSystem.Localization;

namespace QuaviNia.XTime.FileSystem.Permissions;

public class FileSystemAdminPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The display key matches the one in FileSystemPermissionDefinitionProvider; only the
        // group name sets this tree apart from the non-admin one.
        var myGroup = context.AddGroup(FileSystemAdminPermissions.GroupName,  L("Permission:FileSystem"));

        // MultiTenancySides.Both offers the permission to the host and to tenants, and the final
        // true leaves it enabled.
        var files = myGroup.AddPermission(
            FileSystemAdminPermissions.Files.Default,L("Permission:Files"), MultiTenancySides.Both, true);
        files.AddChild(
            FileSystemAdminPermissions.Files.Create, L("Permission:Create"), MultiTenancySides.Both ,true);
        files.AddChild(
            FileSystemAdminPermissions.Files.Update, L("Permission:Update"), MultiTenancySides.Both ,true);
        files.AddChild(
            FileSystemAdminPermissions.Files.Delete, L("Permission:Delete"), MultiTenancySides.Both ,true);

        var fileCategories = myGroup.AddPermission(
            FileSystemAdminPermissions.FileCategories.Default,L("Permission:FileCategories"), MultiTenancySides.Both, true);
        fileCategories.AddChild(
            FileSystemAdminPermissions.FileCategories.Create, L("Permission:Create"), MultiTenancySides.Both ,true);
        fileCategories.AddChild(
            FileSystemAdminPermissions.FileCategories.Update, L("Permission:Update"), MultiTenancySides.Both ,true);
        fileCategories.AddChild(
            FileSystemAdminPermissions.FileCategories.Delete, L("Permission:Delete"), MultiTenancySides.Both ,true);
    }

    /// <summary>
    /// Wraps a key as a localizable string tied to FileSystemResource.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<FileSystemResource>(name);
    }
}

/*
 * Holds the admin permission names as constants built on GroupName, so a child reads like
 * FileSystem.Admin.Files.Create. Each nested class pairs a Default parent name with its Create,
 * Update and Delete names, and these are the names the admin definition provider registers.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.FileSystem.Permissions;

public class FileSystemAdminPermissions
{
    public const string GroupName = "FileSystem.Admin";

    public class Files
    {
        public const string Default = FileSystemAdminPermissions.GroupName + ".Files";
        public const string Update = FileSystemAdminPermissions.GroupName + ".Files.Update";
        public const string Create = FileSystemAdminPermissions.GroupName + ".Files.Create";
        public const string Delete = FileSystemAdminPermissions.GroupName + ".Files.Delete";
    }

    public class FileCategories
    {
        public const string Default = FileSystemAdminPermissions.GroupName + ".FileCategories";
        public const string Update = FileSystemAdminPermissions.GroupName + ".FileCategories.Update";
        public const string Create = FileSystemAdminPermissions.GroupName + ".FileCategories.Create";
        public const string Delete = FileSystemAdminPermissions.GroupName + ".FileCategories.Delete";
    }

    /// <summary>
    /// Reflection gathers the public constants of this class and its nested classes, so the result
    /// also holds GroupName: nine strings in all.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(FileSystemAdminPermissions));
    }
}

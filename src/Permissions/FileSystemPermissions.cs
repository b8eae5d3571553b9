/*
 * Holds the non-admin permission names as constants derived from GroupName, for example
 * FileSystem.FileCategories.Delete. Nested classes hold the Default parent and its three child
 * names, which FileSystemPermissionDefinitionProvider registers.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.FileSystem.Permissions;

public class FileSystemPermissions
{
    public const string GroupName = "FileSystem";

    public class Files
    {
        public const string Default = FileSystemPermissions.GroupName + ".Files";
        public const string Update = FileSystemPermissions.GroupName + ".Files.Update";
        public const string Create = FileSystemPermissions.GroupName + ".Files.Create";
        public const string Delete = FileSystemPermissions.GroupName + ".Files.Delete";
    }

    public class FileCategories
    {
        public const string Default = FileSystemPermissions.GroupName + ".FileCategories";
        public const string Update = FileSystemPermissions.GroupName + ".FileCategories.Update";
        public const string Create = FileSystemPermissions.GroupName + ".FileCategories.Create";
        public const string Delete = FileSystemPermissions.GroupName + ".FileCategories.Delete";
    }

    /// <summary>
    /// Collects every public constant here and in the nested classes, including GroupName itself,
    /// which gives nine strings.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(FileSystemPermissions));
    }
}

namespace QuaviNia.XTime.FileSystem.Localization
{
    /// <summary>
    /// Localization resource that the permission display names are read from.
    /// </summary>
    public class FileSystemResource
    {
    }
}

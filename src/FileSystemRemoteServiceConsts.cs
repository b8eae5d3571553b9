namespace QuaviNia.XTime.FileSystem
{
    /* This class is used on both client and host side,
     * so, it can not reference to both client and host assemblies.
     */
    public class FileSystemRemoteServiceConsts
    {
        /// <summary>
        /// Name the client and host match remote service endpoints by, so both sides must keep it
        /// identical.
        /// </summary>
        public const string RemoteServiceName = "FileSystem";
        /// <summary>
        /// Lower-case module name kept apart from the remote service name.
        /// </summary>
        public const string ModuleName = "fileSystem";
    }
}

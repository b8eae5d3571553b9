namespace QuaviNia.XTime.FileSystem
{
    /// <summary>
    /// Paging part of a page request: which page, and how many items on it.
    /// </summary>
    public class PagingBase
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}

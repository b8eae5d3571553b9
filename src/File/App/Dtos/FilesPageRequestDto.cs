using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.FileSystem.File.App.Dtos
{
    /// <summary>
    /// Public paging request; filters are narrowed by channel, then optionally by category and
    /// keyword.
    /// </summary>
    public class FilesPageRequestDto : PagingBase
    {
        /// <summary>
        /// Nullable, so that Required rejects an omitted id.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid? ChannelId { get; set; }

        /// <summary>
        /// Null means no category filter.
        /// </summary>
        public Guid? CategoryId { get; set; }

        public string? Keyword { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    /// <summary>
    /// Admin paging request with the same filters as the public one.
    /// </summary>
    public class FilesPageRequestDto : PagingBase
    {
        /// <summary>
        /// Nullable, so that Required rejects a missing ChannelId.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid? ChannelId { get; set; }

        public Guid? CategoryId { get; set; }

        public string? Keyword { get; set; }
    }
}

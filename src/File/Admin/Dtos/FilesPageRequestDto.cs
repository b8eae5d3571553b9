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
        /// A missing ChannelId is not rejected here; it binds as Guid.Empty.
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid ChannelId { get; set; }

        public Guid? CategoryId { get; set; }

        public string? Keyword { get; set; }
    }
}

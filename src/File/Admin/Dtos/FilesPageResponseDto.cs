/*
 * Shapes one row of the admin file list: the Guid Id from EntityDto, nullable title, extension,
 * thumbnail and URL, plus the use count and creation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    [Serializable]
    public class FilesPageResponseDto: EntityDto<Guid>
    {
        public string? Title { get; set; }
        public string? Extension { get; set; }
        public string? Thumb { get; set; }
        public string? Url { get; set; }
        public int UsedCount { get; set; }

        /// <summary>
        /// 创建时间
        /// 用于文件列表显示
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}

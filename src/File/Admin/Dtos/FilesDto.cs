using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    /// <summary>
    /// Full admin view of a file, including its category links.
    /// </summary>
    [Serializable]
    public class FilesDto: EntityDto<Guid>
    {
        /// <summary>
        /// 站点Id
        /// 冗余设计，加快查询。
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// 频道Id
        /// </summary>
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 扩展名
        /// </summary>
        public string? Extension { get; set; }

        /// <summary>
        /// 缩略图
        /// </summary>
        public string? Thumb { get; set; }

        /// <summary>
        /// 文件Url
        /// 如果为空，则自动分配Url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 使用总次数
        /// 删除之后的内容，也应该计算在内
        /// </summary>
        public int UsedCount { get; set; }

        /// <summary>
        /// 创建时间
        /// 用于文件列表显示
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 多分类
        /// 方便程序操作，页面上较少用到
        /// </summary>
        public List<FilesDtoCategory> Categories { get; set; }
    }

    /// <summary>
    /// Wraps a single category id for each entry in FilesDto.Categories.
    /// </summary>
    public class FilesDtoCategory
    {
        public Guid CategoryId { get; set; }
    }
}

using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    /// <summary>
    /// Returned after update, with the same fields as the create response.
    /// </summary>
    [Serializable]
    public class FilesUpdateResponseDto : EntityDto<Guid>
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
    }
}

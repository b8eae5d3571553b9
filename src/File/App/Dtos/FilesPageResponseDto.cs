/*
 * Shapes one row of the non-admin file list: Id, title, extension, thumbnail and URL, without the
 * admin row's count and time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.FileSystem.File.App.Dtos
{
    [Serializable]
    public class FilesPageResponseDto: EntityDto<Guid>
    {
        public string? Title { get; set; }
        public string? Extension { get; set; }
        public string? Thumb { get; set; }
        public string? Url { get; set; }
    }
}

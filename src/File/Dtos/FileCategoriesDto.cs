/*
 * Returned form of a file-category link; the non-generic EntityDto base adds no Id property.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.FileSystem.File.Dtos
{
    [Serializable]
    public class FileCategoriesDto : EntityDto
    {
        public Guid FileId { get; set; }
        public Guid CategoryId { get; set; }
        public bool IsDeleted { get; set; }
        }
}

/*
 * Input that links one file id to one category id, with a deletion flag.
 */
using System;

namespace QuaviNia.XTime.FileSystem.File.Dtos
{
    [Serializable]
    public class FileCategoriesCreateDto
    {
        public Guid FileId { get; set; }
        public Guid CategoryId { get; set; }
        public bool IsDeleted { get; set; }
        }
}

/*
 * Update input for a file-category link, with the same three fields as the create input.
 */
using System;

namespace QuaviNia.XTime.FileSystem.File.Dtos
{
    [Serializable]
    public class FileCategoriesUpdateDto
    {
        public Guid FileId { get; set; }
        public Guid CategoryId { get; set; }
        public bool IsDeleted { get; set; }
        }
}

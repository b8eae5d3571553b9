/*
 * Identifies one file-category link by its file id and category id together.
 */
using System;

namespace QuaviNia.XTime.FileSystem.File.Dtos
{
    public class FileCategoriesKey
    {
        public Guid FileId { get; set; }
        public Guid CategoryId { get; set; }
    }
}

/*
 * Holds the editable fields of a file update: a title of up to 200 characters and a non-null list
 * of category ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    [Serializable]
    public class FilesUpdateDto
    {
        [Required]
        [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Title { get; set; }

        [Required]
        public List<Guid> Categories { get; set; }
    }
}

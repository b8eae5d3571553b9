/*
 * Holds the input for creating a file record: a channel id, a required title and URL, an optional
 * extension and thumbnail, and the ids of the categories the file belongs to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.FileSystem.File.Admin.Dtos
{
    [Serializable]
    public class FilesCreateDto
    {
        public Guid ChannelId { get; set; }

        [Required]
        [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Title { get; set; }

        public string? Extension { get; set; }

        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string? Thumb { get; set; }

        [Required]
        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Url { get; set; }

        /// <summary>
        /// Required only rejects a null list, so an empty list passes validation.
        /// </summary>
        [Required]
        public List<Guid> Categories { get; set; }
    }
}

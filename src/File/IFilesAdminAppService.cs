/*
 * Declares the admin file operations: read, update and delete one file by id, create a file, and
 * page through files with a required channel id, an optional category id and a keyword.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.FileSystem.File.Admin.Dtos;

namespace QuaviNia.XTime.FileSystem.File
{
    public interface IFilesAdminAppService :
        IApplicationService
    {
        Task<FilesDto> SelectAsync(Guid id);
        Task<FilesCreateResponseDto> InsertAsync(FilesCreateDto input);
        Task<FilesUpdateResponseDto> UpdateAsync(Guid id, FilesUpdateDto input);
        Task DeleteAsync(Guid id);
        Task<PagedResultDto<FilesPageResponseDto>> GetPageAsync(FilesPageRequestDto input);
    }
}

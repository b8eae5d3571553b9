/*
 * Declares the non-admin file service, which offers only a paged listing taking a required channel
 * id, an optional category id and a keyword.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using QuaviNia.XTime.FileSystem.File.App.Dtos;

namespace QuaviNia.XTime.FileSystem.File
{
    public interface IFilesAppService :
        IApplicationService
    {
        Task<PagedResultDto<FilesPageResponseDto>> GetPageAsync(FilesPageRequestDto input);
    }
}

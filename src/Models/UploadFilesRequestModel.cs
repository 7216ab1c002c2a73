using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class UploadFilesRequestModel : FileUploadRequestBase
{
    /// <summary>
    /// Specifies the files to be uploaded.
    /// </summary>
    [Required]
    public required List<IFormFile> Files { get; set; }
}

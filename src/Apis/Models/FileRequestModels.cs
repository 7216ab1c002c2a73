using GALREVAN.FileManagementService.Models;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Apis.Models;

/// <summary>
/// Upload file request model.
/// </summary>
public class UploadFileRequestModel : FileUploadRequestBase
{
    /// <summary>
    /// Required: File to upload.
    /// </summary>
    [Required]
    public required Microsoft.AspNetCore.Http.IFormFile File { get; set; }
}

/// <summary>
/// Upload file request model with Tus file id.
/// </summary>
public class UploadFileTusRequestModel : FileUploadRequestBase
{
    /// <summary>
    /// Id of file, file should be uploaded to Tus.
    /// <br/>Example: 83162cbf6e2f48a0b5c57471692b301c
    /// </summary>
    public string? TusFileId { get; set; }
}

/// <summary>
/// Upload file request model with Tus file id.
/// </summary>
public class UploadFileTusSimpleRequestModel
{
    /// <summary>
    /// Id of file, file should be uploaded to Tus.
    /// <br/>Example: 83162cbf6e2f48a0b5c57471692b301c
    /// </summary>
    public string? TusFileId { get; set; }
}

/// <summary>
/// Upload files request model with Tus file id.
/// </summary>
public class UploadFilesTusSimpleRequestModel
{
    /// <summary>
    /// Ids of files, files should be uploaded to Tus.
    /// <br/>Example: ["eb18c6357bee4cadab9d0114ae267a1a"]
    /// </summary>
    public List<string>? TusFileIds { get; set; }
}

/// <summary>
/// Upload file request model (Old Version).
/// </summary>
public class UploadFileSimpleRequestModel
{
    /// <summary>
    /// File Id: it should be specified if update an existing File, empty if uploading a new file.
    /// <br/>Example: d3f9f2b0-7d2a-4b5c-9f8e-8c3d6e1f2a0b
    /// </summary>
    public Guid? Id { get; set; }

    /// <summary>
    /// Required: File to upload.
    /// </summary>
    [Required]
    public required Microsoft.AspNetCore.Http.IFormFile File { get; set; }
}

/// <summary>
/// Upload multiple file request model.
/// </summary>
public class UploadFilesSimpleRequestModel
{
    /// <summary>
    /// Required: Files to upload.
    /// <br/>Example: []
    /// </summary>
    [Required]
    public required List<Microsoft.AspNetCore.Http.IFormFile> File { get; set; }
}

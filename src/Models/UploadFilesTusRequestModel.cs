namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class UploadFilesTusRequestModel : FileUploadRequestBase
{
    /// <summary>
    /// Ids of files, files should be uploaded to Tus.
    /// <br/>Example: ["83162cbf6e2f48a0b5c57471692b301c"]
    /// </summary>
    public List<string>? TusFileIds { get; set; }
}

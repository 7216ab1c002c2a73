namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class FileDownloadResponseModel : FileResponseModel
{
    /// <summary>
    /// Url to download file.
    /// </summary>
    public string? Url { get; set; }
}

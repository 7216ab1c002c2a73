using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File download request model.
/// </summary>
public class FileDownloadRequestModel
{
    /// <summary>
    /// A file download request associate with a user.
    /// <br/>Required: <see langword="false"/>
    /// </summary>
    /// <example>
    /// aa665818-4d73-4608-88d7-9383eb78e0f6
    /// </example>
    public Guid? UserId { get; set; }

    /// <summary>
    /// The base time of when file download url expired.
    /// <br/>Required: <see langword="false"/>
    /// </summary>
    /// <example>
    /// 2020-10-31 07:17:10
    /// </example>
    public DateTime? ExpiredTime { get; set; }

    /// <summary>
    /// If Token is specified (usually for user file's quota), this option in the download link to be used multiple times within a defined time period.
    /// <br/>Required: <see langword="false"/>
    /// </summary>
    public int? NumberOfUsers { get; set; }
    
    /// <summary>
    /// If true, return the file's origin which not went through the pre-handling process. Otherwise the origin property will be false.
    /// </summary>
    public bool Origin { get; set; } = false;
}

using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Files download request model.
/// </summary>
public class FilesDownloadRequestModel
{
    /// <summary>
    /// A files download request associate with a user.
    /// <br/>Required: <see langword="false"/>
    /// </summary>
    /// <example>
    /// aa665818-4d73-4608-88d7-9383eb78e0f6
    /// </example>
    public Guid? UserId { get; set; }

    /// <summary>
    /// Username.
    /// </summary>
    public string? Username { get; set; }

    /// <summary>
    /// The base time of when files download url expired.
    /// <br/>Required: <see langword="false"/>
    /// </summary>
    /// <example>
    /// 2020-10-31 07:17:10
    /// </example>
    public DateTime ExpiredTime { get; set; }

    /// <summary>
    /// List Id of files.
    /// </summary>
    public List<string>? FileIds { get; set; }
    
    /// <summary>
    /// If true, return the file's origin which not went through the pre-handling process. Otherwise the origin property will be false.
    /// </summary>
    public bool Origin { get; set; } = false;
}

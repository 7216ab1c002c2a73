using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class FileUploadRequestBase : NodeBaseRequestModel
{
    /// <summary>
    /// Content information is in MetaDataContent group.
    /// </summary>
    public virtual string? MetaContent { get; set; }

    /// <summary>
    /// List of parent node ids.
    /// </summary>
    public virtual List<string>? ParentIds { get; set; }
}

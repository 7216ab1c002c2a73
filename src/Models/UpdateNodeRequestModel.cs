namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Node information.
/// </summary>
[Obsolete("Use UpdateNodeRequestModel instead.")]
public class UpdateFolderRequestModel : UpdateNodeRequestModel
{
}

/// <summary>
/// Node information.
/// </summary>
public class UpdateNodeRequestModel : BaseFolderRequestModel
{
    /// <summary>
    /// The spelling CreatedOndate differs from CreatedOnDate used elsewhere, so payloads must use
    /// this exact name.
    /// </summary>
    public DateTime? CreatedOndate { get; set; }
}

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class PatchUpdateFileRequestModel : NodeBasePatchUpdateRequestModel
{
    /// <summary>
    /// File Id.
    /// </summary>
    public Guid? Id { get; set; }
}

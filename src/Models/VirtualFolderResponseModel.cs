namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Virtual folder information.
/// </summary>
[Obsolete("Use NodeBaseResponseModel instead.")]
public class VirtualFolderResponseModel : NodeFullResponseModel
{
}

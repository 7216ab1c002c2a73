using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Simple information for folder.
/// </summary>
[Obsolete("Use SimpleNodeBaseResponseModel instead.")]
public class SimpleVirtualFolderResponseModel : SimpleNodeBaseResponseModel
{
}

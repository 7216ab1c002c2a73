namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class ModifyFileRequestModel : FileUploadRequestBase
{
}

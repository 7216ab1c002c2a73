/*
 * Response model for virtual folders that declares no members of its own, so it carries only what
 * NodeBaseResponseModel defines.
 */
using GALREVAN.FileManagementService.Business.Models;

namespace GALREVAN.FileManagementService.Apis.Models
{
    public class VirtualFolderResponseModel : NodeBaseResponseModel
    {
    }
}

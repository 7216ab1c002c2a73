/*
 * Request type for updating a folder; it inherits BaseFolderRequestModel and adds only a
 * parameterless constructor.
 */
using GALREVAN.FileManagementService.Models;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Apis.Models
{
    public class UpdateFolderRequestModel: BaseFolderRequestModel
    {
        public UpdateFolderRequestModel(): base() { }
    }
}

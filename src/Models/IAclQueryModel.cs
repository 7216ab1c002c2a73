/*
 * Declares a contract for query models that carry an ACL query object with their filters.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.FileManagementService.Entities.Enums;
    using GALREVAN.Framework.Common;
    using GALREVAN.Framework.Entities.Enums;

    public interface IAclQueryModel
    {
        AclQueryModel AclQuery { get; set; }
    }
}

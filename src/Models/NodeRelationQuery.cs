/*
 * Paging-only query for node relations that adds no fields to PaginationRequest.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.Framework.Common;

    public class NodeRelationQuery : PaginationRequest
    {
    }
}

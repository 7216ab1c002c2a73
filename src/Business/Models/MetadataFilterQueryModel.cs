/*
 * Adds an optional metadata filter to the paging fields inherited from PaginationRequest.
 */
using GALREVAN.Framework.Common;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class MetadataFilterQueryModel : PaginationRequest
    {
        public virtual MetadataFilterQuery MetadataFilter { get; set; }
    }
}

/*
 * Request model that combines the inherited PaginationRequest members with a parent identifier and
 * a metadata filter.
 */
using System;
using GALREVAN.Framework.Common;
using GALREVAN.Metadata.Models.Query;

namespace GALREVAN.FileManagementService.Models
{
    public class MetadataFilterQueryModel : PaginationRequest, IMetadataFilterQuery
    {
        /// <summary>
        /// Nullable, so a query can leave the parent unset.
        /// </summary>
        public virtual Guid? ParentId { get; set; }
        public virtual MetadataFilterQuery MetadataFilter { get; set; }
    }
}

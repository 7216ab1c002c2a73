/*
 * Combines paging from PaginationRequest with the metadata filter list that
 * IListMetadataFilterQuery requires, optionally scoped by ParentId.
 */
using GALREVAN.Framework.Common;
using GALREVAN.Metadata.Models.Query;

namespace GALREVAN.FileManagementService.Models.QueryModels;

public class MetadataQuery : PaginationRequest, IListMetadataFilterQuery
{
    /// <summary>
    ///     Metadataset Id
    /// </summary>
    public virtual Guid? ParentId { get; set; }

    /// <summary>
    ///     Internal only
    /// </summary>
    public List<MetadataFilterQuery> MetaDataQueries { get; set; }
}

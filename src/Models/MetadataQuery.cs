/*
 * Paged metadata query, optionally narrowed to a parent id, that carries a list of metadata filter
 * conditions through IListMetadataFilterQuery.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.Framework.Common;
    using GALREVAN.Metadata.Models.Query;
    using System;
    using System.Collections.Generic;

    public class MetadataQuery : PaginationRequest, IListMetadataFilterQuery
    {
        public virtual Guid? ParentId { get; set; }

        public List<MetadataFilterQuery> MetaDataQueries { get; set; }
    }
}

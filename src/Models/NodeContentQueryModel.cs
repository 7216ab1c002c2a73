/*
 * Paged query for node content, optionally filtered by node id and content type.
 */
namespace GALREVAN.FileManagementService.Models
{
    using GALREVAN.Framework.Common;
    using System;

    public class NodeContentQueryModel : PaginationRequest
    {
        public Guid? NodeId { get; set; }

        public string? ContentType { get; set; }
    }
}

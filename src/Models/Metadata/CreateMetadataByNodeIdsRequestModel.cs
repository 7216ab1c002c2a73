/*
 * Request body for attaching a list of metadata fields to a set of nodes given by id, within an
 * application.
 */
namespace GALREVAN.FileManagementService.Models.Metadata
{
    using GALREVAN.Framework.Entities.Metadata;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class CreateMetadataByNodeIdsRequestModel
    {
        public virtual Guid ApplicationId { get; set; }

        /// <summary>
        /// Required rejects a null list but lets an empty one through.
        /// </summary>
        [Required]
        public IEnumerable<Guid> NodeIds { get; set; }

        public virtual List<MetaField>? MetadataList { get; set; }
    }
}

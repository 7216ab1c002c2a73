/*
 * Collects the criteria for a paged node query, extending the metadata filter request with node
 * fields, ownership and access lists, and behaviour flags.
 */
using System;
using System.Collections.Generic;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities.Enums;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class NodeQueryModel : MetadataFilterQueryModel
    {
        /// <summary>
        /// Nullable enum, Guid and bool fields stay null when the caller omits them.
        /// </summary>
        public NodeTypeEnum? NodeTypeObj { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public Guid? OwnerId { get; set; }
        public List<string> Roles { get; set; }
        public List<string> Users { get; set; }
        public List<string> Labels { get; set; }
        public List<string> Metadata { get; set; }
        public Guid? ParentId { get; set; }
        public List<Guid> RelatedObjectIds { get; set; }
        public bool? IsPublish { get; set; }
        public bool? IsSearchable { get; set; }
        public StatusEnum? Status { get; set; }

        /// <summary>
        /// These flags are not nullable, so any flag the caller omits is false.
        /// </summary>
        public bool IncludeFile { get; set; }
        public bool IncludeEditableOnly { get; set; }
        public bool IncludeManageOnly { get; set; }
        public bool CheckChildren { get; set; }
        public bool GetAncestor { get; set; }
        public bool GetDescendents { get; set; }
        public bool GetRecursive { get; set; }
        
        /// <summary>
        /// Like the other lists, this defaults to null, so a missing list is not the same as an
        /// empty one.
        /// </summary>
        public List<string> RelatedRoles { get; set; }


    }
}

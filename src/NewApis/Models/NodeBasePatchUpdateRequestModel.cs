/*
 * Holds node fields sent in an update request on top of NodeRelationBase; the MaxLength and
 * StringLength limits only reject an overlong Name or ImageUrl when DataAnnotations validation
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.FileManagementService.Entities;
namespace GALREVAN.FileManagementService.NewApis.Models
{
    public class NodeBasePatchUpdateRequestModel : NodeRelationBase, ILabelObjectsEntity, INameEntity, IDescriptionEntity, IImageEntity
    {
        [MaxLength(255)]
        public virtual string Name { get; set; }

        public virtual List<LabelsObj> LabelsObjs { get; set; }

        [StringLength(500)]
        public virtual string ImageUrl { get; set; }

        public virtual string Description { get; set; }

        public virtual ACLObject ACLObject { get; set; }

        /// <summary>
        /// Nullable, so a request can leave this unset; it is separate from the ParentIds list
        /// below.
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        public List<string> ParentIds { get; set; }
    }
}

/*
 * Carries the data returned for one node: its identity, name and description, file metadata,
 * metadata lists, parent and ancestor and descendant folder lists, ACL data, per-action permission
 * flags and audit fields. It derives from NodeRelationBase and implements several entity
 * interfaces, so code written against those interfaces can read it. Nothing here computes a value;
 * whoever builds the response fills every property.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Models;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Business.Models
{
    public class NodeBaseResponseModel
         : NodeRelationBase,
        INodeRelationBase,
        IBaseEntity,
          IApplicationEntity,
          IOwnerEntity
        , INameEntity
        , IDescriptionEntity
        , IImageEntity
        , ILabelObjectsEntity
        , IACLBaseEntity
        , INodeTypeEntity

    {
        [Key]
        public System.Guid Id { get; set; }
        /// <summary>
        /// Data-annotation validation rejects a missing name or one longer than 255 characters.
        /// </summary>
        [Required]
        [StringLength(255)]

        public virtual string Name { get; set; }
        public virtual string ImageUrl { get; set; }
        public virtual List<GALREVAN.Framework.Entities.LabelsObj> LabelsObjs { get; set; }

        /// <summary>
        /// Capped at 1000 characters when validated; not required, so null passes.
        /// </summary>
        [StringLength(1000)]
        public virtual string Description { get; set; }


        public virtual FileMetadata FileMetadataObject { get; set; }


        public virtual GALREVAN.FileManagementService.Entities.Enums.NodeTypeEnum NodeTypeObj { get; set; }
        public virtual Guid? ParentId { get; set; }
        [StringLength(500)]

        public virtual string MetaContentType { get; set; }
        [StringLength(500)]

        public virtual string Type { get; set; }

        public virtual List<Metadata.Entities.MetadataValue> MetadataContentObj { get; set; }
        public virtual List<Metadata.Entities.MetadataValue> MetadataObj { get; set; }
        public virtual Guid? OwnerId { get; set; }
        public virtual bool IsDeleted { get; set; }

        public virtual bool IsPublish { get; set; }
        public virtual bool IsSearchable { get; set; }


        public virtual List<SimpleVirtualFolderResponseModel> Ancestors { get; set; }
        public virtual List<SimpleVirtualFolderResponseModel> Descendents { get; set; }


        public virtual ACLObject ACLObject { get; set; }
        public Guid? RelatedFileId { get; set; }
        /// <summary>
        /// RelatedRoleCode is read-only and always yields null here, so role codes reach callers of
        /// this model only through RelatedRoleCodeObjects.
        /// </summary>
        public override List<string> RelatedRoleCodeObjects { get; set; }
        public override string RelatedRoleCode { get { return null; } }

        //calculated props
        public virtual bool? HasChildren { get; set; }

        /// <summary>
        /// These flags default to false, so any action not explicitly set by the builder reads as
        /// not allowed.
        /// </summary>
        public virtual bool AllowToView { get; set; }
        public virtual bool AllowToDelete { get; set; }
        public virtual bool AllowToMove { get; set; }
        public virtual bool AllowToSharing { get; set; }
        public virtual bool AllowToModify { get; set; }
        public virtual bool AllowToSetPermission { get; set; }
        public virtual bool AllowToSetRoleMapping { get; set; }
        public virtual bool AllowToChangeOwner { get; set; }
        public virtual Guid? CreatedByUserId { get; set; }
        public virtual Guid? LastModifiedByUserId { get; set; }
        public virtual DateTime? LastModifiedOnDate { get; set; }
        public virtual DateTime? CreatedOnDate { get; set; }
        public System.Guid ApplicationId { get; set; }


        /// <summary>
        /// Nullable, so a response can leave them unset; their values are passed through as given.
        /// </summary>
        public int? c_left { get; set; }
        public int? c_right { get; set; }
        public int? c_level { get; set; }
    }
}

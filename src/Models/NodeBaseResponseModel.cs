/*
 * Shapes node data returned to clients in two forms. NodeBaseResponseModel is a flat record with
 * identity, naming, status, audit fields and per-action permission flags. NodeFullResponseModel
 * adds metadata, publishing dates, ancestor and descendant lists, ACL data and tree-position
 * columns, and FileResponseModel and FileDownloadResponseModel build on it. The AllowTo flags are
 * plain booleans, so whatever fills a model sets each one.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.Framework.Entities.Metadata;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Node information.
/// </summary>
public class NodeBaseResponseModel : GALREVAN.Framework.Entities.Interfaces.IIdEntity, IBaseEntity,
    IApplicationEntity, IOwnerEntity, ICodeEntity, INameEntity, IDescriptionEntity, IImageEntity,
    ILabelObjectsEntity, IWorkflow, INodeTypeEntity, IContentEntity, ILanguageEntity
{
    /// <summary>
    /// Id is a non-nullable Guid, so an unset value is Guid.Empty.
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    public virtual string? Code { get; set; }

    public virtual string? Name { get; set; }
    /// <summary>
    /// Content and LanguageCode are non-nullable strings with no initializer, so they hold null
    /// until assigned despite their declared type.
    /// </summary>
    public string Content { get; set; }
    
    public string LanguageCode { get; set; }
    public Guid? OwnerId { get; set; }
    public virtual Guid? ParentId { get; set; }

    public virtual string? Description { get; set; }

    public virtual string? ImageUrl { get; set; }

    public virtual NodeTypeEnum NodeTypeObj { get; set; }

    public virtual List<LabelsObj>? LabelsObjs { get; set; }
    [StringLength(500)] public virtual string? Type { get; set; }

    public virtual StatusEnum StatusObj { get; set; }
    /// <summary>
    /// IsPublish and IsSearchable are plain bool here, unlike the nullable request fields, so a
    /// value that is never set reads as false.
    /// </summary>
    public virtual bool IsPublish { get; set; }

    public virtual bool IsSearchable { get; set; }

    /// <summary>
    /// Each AllowTo flag defaults to false, so a model that is built without filling them reports
    /// false for every action.
    /// </summary>
    public virtual bool AllowToView { get; set; }
    public virtual bool AllowToDelete { get; set; }
    public virtual bool AllowToMove { get; set; }
    public virtual bool AllowToSharing { get; set; }
    public virtual bool AllowToModify { get; set; }
    public virtual bool AllowToSetPermission { get; set; }
    public virtual bool AllowToSetRoleMapping { get; set; }
    public virtual bool AllowToChangeOwner { get; set; }

    public virtual string? CompletePath { get; set; }
    public virtual string? CompleteName { get; set; }
    public virtual Guid? CreatedByUserId { get; set; }
    public virtual Guid? LastModifiedByUserId { get; set; }
    public virtual DateTime? LastModifiedOnDate { get; set; }
    public virtual DateTime? CreatedOnDate { get; set; }
    /// <summary>
    /// ApplicationId is a non-nullable Guid and reads as Guid.Empty when unset.
    /// </summary>
    public Guid ApplicationId { get; set; }

    public virtual string? WorkflowStatus { get; set; }
    public virtual string? WorkflowState { get; set; }
}

/// <summary>
/// Full node view, which derives from NodeRelationBase and overrides its role-code members.
/// </summary>
public class NodeFullResponseModel : NodeRelationBase, INodeRelationBase, IBaseEntity,
    IACLBaseEntity, INodeTypeEntity, IPublishEntity, IIsPublishEntity
{
    [Key] public Guid Id { get; set; }

    [StringLength(500)] public virtual string? Code { get; set; }

    /// <summary>
    /// Name is Required and capped at 500 characters, while Description further down allows up to
    /// 1000.
    /// </summary>
    [Required]
    [StringLength(500)]
    public virtual string Name { get; set; }

    public virtual string? ImageUrl { get; set; }

    public virtual List<LabelsObj>? LabelsObjs { get; set; }

    [StringLength(1000)] public virtual string? Description { get; set; }

    [MaxLength(500)] public string? FileUrl { get; set; }

    /// <summary>
    /// FileMetadataObject is virtual, so FileResponseModel can override it and serialize it under
    /// the JSON name "metadata".
    /// </summary>
    public virtual FileMetadata? FileMetadataObject { get; set; }

    public virtual NodeTypeEnum NodeTypeObj { get; set; }

    public virtual Guid? ParentId { get; set; }

    // Main mime type of the file content.
    [StringLength(500)] public virtual string? MetaContentType { get; set; }


    [StringLength(500)] public virtual string? Type { get; set; }

    public virtual List<GALREVAN.Framework.Entities.Metadata.MetaField>? MetadataContentObj { get; set; }

    /// <summary>
    /// The initializer default! leaves MetadataObj null; the ! only silences nullability warnings.
    /// </summary>
    public virtual List<GALREVAN.Framework.Entities.Metadata.MetaField>? MetadataObj { get; set; } = default!;

    public virtual Guid? OwnerId { get; set; }
    
    public virtual bool IsDeleted { get; set; }

    /// <summary>
    /// IsPublish is nullable here but a plain bool in NodeBaseResponseModel, so the two models can
    /// disagree when the flag is unset.
    /// </summary>
    public virtual bool? IsPublish { get; set; }

    public virtual DateTime? PublishOnDate { get; set; }
    public virtual DateTime? PublishStartDate { get; set; }
    public virtual DateTime? PublishEndDate { get; set; }

    public virtual bool IsSearchable { get; set; }

    /// <summary>
    /// Ancestors and Descendants reuse SimpleNodeBaseResponseModel, so each related node carries a
    /// reduced set of fields rather than another full model.
    /// </summary>
    public virtual List<SimpleNodeBaseResponseModel>? Ancestors { get; set; }

    public virtual List<SimpleNodeBaseResponseModel>? Descendants { get; set; }

    public virtual ACLObject? ACLObject { get; set; }

    //Put related file in here so that everything else would not be affected.
    public Guid? RelatedFileId { get; set; }

    /// <summary>
    /// Overrides the role-code list inherited from NodeRelationBase as a plain settable property.
    /// </summary>
    public override List<string>? RelatedRoleCodeObjects { get; set; }

    /// <summary>
    /// Only provide 1 role for search.
    /// This will help when the client need to choose which role is more priority when there are many roles.
    /// </summary>
    public override string? RelatedRoleCode => default;

    /// <summary>
    /// Only facility.
    /// </summary>
    public virtual bool? HasChildren { get; set; }

    public virtual StatusEnum StatusObj { get; set; }

    /// <summary>
    /// SortOrder is a plain int, so an unset value is 0.
    /// </summary>
    public virtual int SortOrder { get; set; }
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
    public Guid ApplicationId { get; set; }

    /// <summary>
    /// c_left, c_right and c_level are nullable and stay null when they are not populated.
    /// </summary>
    public int? c_left { get; set; }
    public int? c_right { get; set; }
    public int? c_level { get; set; }

    /// <summary>
    /// CompletePath, CompleteName and CompleteCode are set to null explicitly, which matches the
    /// default for reference properties.
    /// </summary>
    public string? CompletePath { get; set; } = null;
    public string? CompleteName { get; set; } = null;
    public string? CompleteCode { get; set; } = null;

    public virtual string? WorkflowStatus { get; set; }
    public virtual string? WorkflowState { get; set; }
    
    /// <summary>
    /// The content that been considered as the main content of a node.
    /// </summary>
    public virtual string? Content { get; set; }

    /// <summary>
    /// Keywords is nullable and has no length limit here.
    /// </summary>
    public virtual string? Keywords { get; set; }
}

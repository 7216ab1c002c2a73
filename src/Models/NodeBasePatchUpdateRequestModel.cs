/*
 * Describes a partial update to a node, and an obsolete subclass keeps the old folder name while
 * adding IOwnerEntity. Almost every property is nullable, so a caller can leave a value unset
 * instead of sending false, zero or an empty string. StringLength attributes cap the text fields
 * during data-annotation validation.
 */
using GALREVAN.Framework.Entities;
using System.ComponentModel.DataAnnotations;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Base model for add or update folder request.
/// </summary>
[Obsolete("Use NodeBasePatchUpdateRequestModel instead.")]
public class PatchUpdateFolderRequestModel : NodeBasePatchUpdateRequestModel, IOwnerEntity
{
}

/// <summary>
/// Base model for add or update folder request.
/// </summary>
public class NodeBasePatchUpdateRequestModel : NodeRelationBase, ICodeEntity, ILabelObjectsEntity, INameEntity,
    IDescriptionEntity, IImageEntity, IWorkflow, IPublishEntity, IIsPublishEntity, IContentEntity, ILanguageEntity
{
    /// <summary>
    /// Code and Name accept at most 500 characters, and a null value passes StringLength
    /// validation.
    /// </summary>
    [StringLength(500)]
    public virtual string? Code { get; set; }

    [StringLength(500)] public virtual string? Name { get; set; }
    public virtual List<LabelsObj>? LabelsObjs { get; set; }

    [StringLength(500)] public virtual string? ImageUrl { get; set; }

    /// <summary>
    /// Type has no default here, unlike the create request whose Type starts as "folder", so an
    /// omitted Type stays null.
    /// </summary>
    [StringLength(100)] public virtual string? Type { get; set; }

    public virtual string? Description { get; set; }

    public virtual ACLObject? ACLObject { get; set; }

    public virtual List<GALREVAN.Framework.Entities.Metadata.MetaField>? MetadataContentObj { get; set; }

    public virtual Guid? ParentId { get; set; }

    public virtual List<string>? ParentIds { get; set; }

    public virtual List<GALREVAN.Framework.Entities.Metadata.MetaField>? MetadataObj { get; set; }

    public virtual Guid? OwnerId { get; set; }

    /// <summary>
    /// These nullable flags tell an unset value apart from an explicit false.
    /// </summary>
    public virtual bool? IsPublish { get; set; }
    public virtual bool? IsSearchable { get; set; }
    public virtual StatusEnum? StatusObj { get; set; }

    /// <summary>
    /// WorkflowStatus allows 100 characters while WorkflowState allows only 50, so the same text
    /// can pass one field and fail the other.
    /// </summary>
    [StringLength(100)] public virtual string? WorkflowStatus { get; set; }

    [StringLength(50)] public virtual string? WorkflowState { get; set; }

    /// <summary>
    /// Indicates whether to create a work content version upon content changes.
    /// </summary>
    /// <example>true</example>
    public virtual bool CreateWorkContentVersion { get; set; }

    public virtual string? Content { get; set; }
    public virtual string? LanguageCode { get; set; }
    public virtual string? Keywords { get; set; }
    public virtual DateTime? PublishOnDate { get; set; }
    public virtual DateTime? PublishStartDate { get; set; }
    public virtual DateTime? PublishEndDate { get; set; }
}

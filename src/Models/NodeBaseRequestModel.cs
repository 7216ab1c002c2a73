/*
 * Holds the fields shared by requests that create or change nodes. The folder request base and the
 * file upload base both derive from it, so folder creation, folder update and file upload requests
 * all carry these properties. Text fields are length-limited through data annotations, and most
 * values are nullable so they can be left out.
 */
using GALREVAN.FileManagementService.Entities;
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Enums;
using System.ComponentModel.DataAnnotations;
using GALREVAN.FileManagementService.Entities.Enums;
using GALREVAN.FileManagementService.Models;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Base model for add or update folder request.
/// </summary>
public class NodeBaseRequestModel : NodeRelationBase, ILabelObjectsEntity, IACLBaseEntity,
    INameEntity, IDescriptionEntity, IImageEntity, ITypeEntity, IWorkflow, IPublishEntity, IIsPublishEntity, IContentEntity, ILanguageEntity
{
    /// <summary>
    /// Id is nullable, so a request can omit it entirely.
    /// </summary>
    public virtual Guid? Id { get; set; }

    public virtual Guid? ParentId { get; set; }

    [StringLength(500)]
    public virtual string? Code { get; set; }

    [StringLength(500)] public virtual string? Name { get; set; }
    public virtual List<LabelsObj>? LabelsObjs { get; set; }
    /// <summary>
    /// Labels is a plain string that sits beside the structured LabelsObjs list, and both can
    /// arrive in one request.
    /// </summary>
    public virtual string? Labels { get; set; }

    [StringLength(500)] public virtual string? ImageUrl { get; set; }

    /// <summary>
    /// Type defaults to "folder" with a 100-character limit, so a derived file upload request that
    /// omits Type still carries "folder".
    /// </summary>
    [StringLength(100)] public virtual string Type { get; set; } = "folder";
    public virtual string? Description { get; set; }

    /// <summary>
    /// NodeTypeObj is not nullable, so when it is omitted it holds the enum's zero value.
    /// </summary>
    public virtual NodeTypeEnum NodeTypeObj { get; set; }

    [StringLength(500)] public virtual string? MetaContentType { get; set; }
    public virtual List<MetaField>? MetadataContentObj { get; set; }

    public virtual List<MetaField>? MetadataObj { get; set; }

    public virtual Guid? OwnerId { get; set; }

    public virtual bool? IsPublish { get; set; }
    /// <summary>
    /// IsPublish and IsSearchable are nullable so that an unset flag differs from an explicit
    /// false.
    /// </summary>
    public virtual bool? IsSearchable { get; set; }


    public virtual ACLObject? ACLObject { get; set; }

    public virtual string? WorkflowStatus { get; set; }
    public virtual string? WorkflowState { get; set; }

    /// <summary>
    /// Indicates whether to create a work content version upon content changes.
    /// </summary>
    /// <example>true</example>
    public virtual bool CreateWorkContentVersion { get; set; }

    public virtual string? LanguageCode { get; set; }
    public virtual string? Content { get; set; }
    public virtual string? Keywords { get; set; }
    public virtual DateTime? PublishOnDate { get; set; }
    public virtual DateTime? PublishStartDate { get; set; }
    public virtual DateTime? PublishEndDate { get; set; }
}

// Stand-in for GALREVAN.Framework.Entities.Interfaces from the maker's framework package, which
// can't be had: each interface holds the member(s) its name says, as the models carry them.
namespace GALREVAN.Framework.Entities.Interfaces;

/// <summary>
/// Property-only interfaces, each declaring one to four get/set members with no logic, which the
/// stub BaseEntity and the models implement so that shared fields can be reached through the
/// interface type.
/// </summary>
public interface IIdEntity
{
    Guid Id { get; set; }
}

public interface IBaseEntity
{
    Guid? CreatedByUserId { get; set; }
    Guid? LastModifiedByUserId { get; set; }
    DateTime? LastModifiedOnDate { get; set; }
    DateTime? CreatedOnDate { get; set; }
}

public interface IApplicationEntity
{
    Guid ApplicationId { get; set; }
}

public interface IOwnerEntity
{
    Guid? OwnerId { get; set; }
}

public interface ICodeEntity
{
    string? Code { get; set; }
}

public interface INameEntity
{
    string? Name { get; set; }
}

public interface IDescriptionEntity
{
    string? Description { get; set; }
}

public interface IImageEntity
{
    string? ImageUrl { get; set; }
}

public interface ILabelObjectsEntity
{
    List<LabelsObj>? LabelsObjs { get; set; }
}

public interface IACLBaseEntity
{
    ACLObject? ACLObject { get; set; }
}

public interface IWorkflow
{
    string? WorkflowStatus { get; set; }
    string? WorkflowState { get; set; }
}

public interface IContentEntity
{
    string? Content { get; set; }
}

public interface ILanguageEntity
{
    string? LanguageCode { get; set; }
}

public interface ITypeEntity
{
    string? Type { get; set; }
}

public interface IPublishEntity
{
    DateTime? PublishOnDate { get; set; }
    DateTime? PublishStartDate { get; set; }
    DateTime? PublishEndDate { get; set; }
}

public interface IIsPublishEntity
{
    bool? IsPublish { get; set; }
}

public interface IOrderEntity
{
    int? Order { get; set; }
}

public interface IRelationObjectsEntity
{
    List<RelatedObj>? RelatedObjs { get; set; }
}

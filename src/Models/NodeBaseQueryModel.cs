using System.Text.Json;
using GALREVAN.FileManagementService.Entities;
using GALREVAN.FileManagementService.Models.QueryModels;
using GALREVAN.Framework.Entities.Enums;
using GALREVAN.Metadata.Models.Query;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Node query model.
/// </summary>
public class NodeBaseQueryModel : MetadataQuery, IAclQueryModel
{
    /// <summary>
    /// Filter collections; null means no filter on that field.
    /// </summary>
    public virtual IEnumerable<string>? Codes { get; set; }

    public virtual List<string>? Types { get; set; }
    public virtual List<string>? Languages { get; set; }

    public virtual List<string>? Labels { get; set; }

    public virtual Guid? OwnerId { get; set; }

    public virtual bool? IsPublish { get; set; }
    public virtual bool? IsSearchable { get; set; }


    /// <summary>
    /// Nested ACL filter exposed through IAclQueryModel.
    /// </summary>
    public AclQueryModel? AclQuery { get; set; }

    /// <summary>
    /// User and role names used for access filtering.
    /// </summary>
    public virtual IEnumerable<string>? Users { get; set; }

    public virtual IEnumerable<string>? Roles { get; set; }

    /// <summary>
    /// Limits results to nodes related to these object ids.
    /// </summary>
    public virtual List<Guid>? RelatedObjectIds { get; set; }

    /// <summary>
    /// If true, return file's records which the ACL is not existed.
    /// </summary>
    public virtual bool IncludeEmptyACL { get; set; }


    /// <summary>
    /// If true, return file's records which the user can edit only.
    /// </summary>
    public virtual bool IncludeEditableOnly { get; set; }


    /// <summary>
    /// If true, return file's records which the user can manage only.
    /// </summary>
    public virtual bool IncludeManageOnly { get; set; }


    /// <summary>
    /// Role codes matched against each node's related roles.
    /// </summary>
    public virtual IEnumerable<string>? RelatedRoles { get; set; }

    /// <summary>
    /// If true, will return only the resource that associated relation search.
    /// </summary>
    public virtual bool IncludeFile { get; set; }


    /// <summary>
    /// Accepts several statuses at once; null applies no status filter.
    /// </summary>
    public virtual List<StatusEnum>? StatusList { get; set; }

    /// <summary>
    /// Null leaves the choice of search engine to the service.
    /// </summary>
    public virtual bool? UseSearchEngine { get; set; }

    /// <summary>
    /// Publish date range; both ends are optional and may be given alone.
    /// </summary>
    public DateTime? PublishDateFrom { get; set; }
    public DateTime? PublishDateTo { get; set; }

    public virtual IEnumerable<string>? WorkflowState { get; set; }

    /// <summary>
    /// Modification and creation ranges, each end optional.
    /// </summary>
    public virtual DateTime? LastModifiedDateFrom { get; set; }

    public virtual DateTime? LastModifiedDateTo { get; set; }

    public virtual DateTime? CreatedOnDateFrom { get; set; }

    public virtual DateTime? CreatedOnDateTo { get; set; }

    /// <summary>
    /// Defaults to 75; its scale is set by whatever consumes it, not here.
    /// </summary>
    public virtual double MinimumShouldMatch { get; set; } = 75;
    /// <summary>
    /// Raw query text passed along as is; no checks are made here.
    /// </summary>
    public virtual string? RawQueryES { get; set; }

    /// <summary>
    /// Declared non-null with default!, but stays null unless the caller sets it.
    /// </summary>
    public virtual RelationQueryModel RelationQuery { get; set; } = default!;
}

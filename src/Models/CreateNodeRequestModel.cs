/*
 * Carries the data for creating a node by adding audit fields and an application id to the folder
 * request base, and keeps an obsolete alias class under the old folder name.
 */
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Create folder request data.
/// </summary>
[Obsolete("Use CreateNodeRequestModel instead.")]
public class CreateFolderRequestModel : CreateNodeRequestModel, IBaseEntity, IApplicationEntity
{
}

/// <summary>
/// Create folder request data.
/// </summary>
public class CreateNodeRequestModel : BaseFolderRequestModel, IBaseEntity, IApplicationEntity
{
    public Guid? CreatedByUserId { get; set; }
    public Guid? LastModifiedByUserId { get; set; }
    public DateTime? LastModifiedOnDate { get; set; }
    public DateTime? CreatedOnDate { get; set; }

    /// <summary>
    /// The new modifier hides an inherited member of the same name, so code holding a base-typed
    /// reference reads that member and not this one.
    /// </summary>
    public new Guid ApplicationId { get; set; }
}

using GALREVAN.Framework.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Base model for add or update folder request.
/// </summary>
public class BaseFolderRequestModel : NodeBaseRequestModel
{
    /// <summary>
    /// Full path of the node, capped at 1000 characters by validation.
    /// </summary>
    [MaxLength(1000)]
    public virtual string? CompletePath { get; set; }

    /// <summary>
    /// Position among siblings; defaults to 0 when not sent.
    /// </summary>
    public virtual int SortOrder { get; set; }

    /// <summary>
    /// Raw status byte, defaulting to 0; StatusObj below carries the enum form and nothing here
    /// keeps the two in step.
    /// </summary>
    public virtual byte Status { get; set; } = 0;

    /// <summary>
    /// Enum form of the status; defaults to the enum's zero value when omitted.
    /// </summary>
    public virtual StatusEnum StatusObj { get; set; }

    /// <summary>
    /// Soft-delete flag, false unless the caller sets it.
    /// </summary>
    public virtual bool IsDeleted { get; set; } = false;

    /// <summary>
    /// A general ID from an external domain which is the mapping of this node for
    /// multiple tenants scenario with a shared DMS.
    /// <br/>use case
    /// - A company is using the ERP and here is the mapping of the folders
    ///   MyDmsFolder-001 (id: "aa665818-4d73-4608-88d7-9383eb78e0f6") : CompanyA -> MyFolderA
    /// - Another company is using the ERP and here the mapping MyDmsFolder-002 : CompanyB -> MyFolderB
    /// - MyFolderA and MyFolderB are the relevant IDs from their ERPs
    /// </summary>
    /// <example>
    /// aa665818-4d73-4608-88d7-9383eb78e0f3
    /// </example>
    [MaxLength(100)]
    public string? MappedId { get; set; }

    /// <summary>
    /// A general path from an external domain which is the mapping of this node for
    /// multiple tenants scenario with a shared DMS.
    /// <br/>use case
    /// - A company is using the ERP and here the mapping MyDmsFolder-002 : CompanyB -> /Company/MyDepartment
    ///   In this case, new folders under the MyDmsFolder-002 will be created under the path /Company/MyDepartment in ERP.
    /// </summary>
    /// <example>
    /// ZO_Building/<br/>
    /// BD_Department/<br/>
    /// PH_Buying/
    /// </example>
    [MaxLength(500)]
    public virtual string? MappedPath { get; set; }
}

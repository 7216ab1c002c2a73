/*
 * Reports whether a node id exists in an application, together with that node's code, name and
 * dates.
 */
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Response model for checking existence of valid ids in the given application.
/// </summary>
public class NodeIdsExistResponseModel
{
    public NodeIdsExistResponseModel()
    {
    }

    /// <summary>
    /// Sets every property except the two dates, which stay null.
    /// </summary>
    public NodeIdsExistResponseModel(Guid applicationId, Guid id, string code, string name, bool isExist)
    {
        ApplicationId = applicationId;
        Id = id;
        Code = code;
        Name = name;
        IsExist = isExist;
    }
    public Guid ApplicationId { get; set; }
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool IsExist { get; set; }
    public DateTime? LastModifiedOnDate { get; set; }
    public DateTime? CreatedOnDate { get; set; }
}

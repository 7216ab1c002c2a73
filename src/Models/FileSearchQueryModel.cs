using System.Text.Json.Serialization;
using GALREVAN.FileManagementService.Models.QueryModels;
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// This class is used as parameter for Query file's record.
/// </summary>
public class FileSearchQueryModel : NodeQueryModel
{
    /// <summary>
    /// The date range defaults to 1983-01-01 through 2083-01-01, so an unset range matches almost
    /// any date.
    /// </summary>
    public DateTime DateFrom { get; set; } = new DateTime(1983, 1, 1);

    public DateTime DateTo { get; set; } = new DateTime(2083, 1, 1);

    /// <summary>
    /// Free-text keyword.
    /// </summary>
    public string? Keyword { get; set; }
    /// <summary>
    /// Property and metadata filters as name-value pairs.
    /// </summary>
    public Dictionary<string, string>? Property { get; set; }
    public Dictionary<string, string>? Metadata { get; set; }
}

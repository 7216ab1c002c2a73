using GALREVAN.FileManagementService.Entities;
using System.Text.Json.Serialization;

namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// File information.
/// </summary>
public class FileResponseModel : NodeFullResponseModel
{
    /// <summary>
    /// File metadata.
    /// </summary>
    [JsonPropertyName("metadata")]// need this for backward compatibility
    public override FileMetadata? FileMetadataObject { get; set; }

    /// <summary>
    /// Content information is in MetaDataContent group.
    /// </summary>
    [JsonPropertyName("metaContent")]
    public string MetaContent { get; set; }
}

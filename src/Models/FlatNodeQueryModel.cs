namespace GALREVAN.FileManagementService.Models;

/// <summary>
/// Node query model use for search read only node and search file recursively.
/// </summary>
public class FlatNodeQueryModel : NodeBaseQueryModel, IAclQueryModel
{
    /// <summary>
    /// Path prefix that limits a flat or recursive search to one subtree.
    /// </summary>
    public virtual string? CompletePath { get; set; }
}

namespace GALREVAN.FileManagementService.Entities.Enums;

/// <summary>
/// Kind of node; Folder is the zero value, as node requests default to the "folder" type.
/// </summary>
public enum NodeTypeEnum
{
    Folder,
    File
}

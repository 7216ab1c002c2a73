namespace GALREVAN.FileManagementService.Entities;

/// <summary>
/// Metadata of a stored file, returned with file details.
/// </summary>
public class FileMetadata
{
}

using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace GALREVAN.FileManagementService.Tests;

/// <summary>
/// Binds and validates models as the API's caller does.
/// </summary>
internal static class Caller
{
    public static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    public static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, Web)!;

    public static string Serialize<T>(T model) => JsonSerializer.Serialize(model, Web);

    /// <summary>
    /// Member names of every failed rule; empty when the model is valid.
    /// </summary>
    public static List<string> Failures(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.SelectMany(r => r.MemberNames).ToList();
    }
}

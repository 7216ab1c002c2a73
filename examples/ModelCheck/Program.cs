// Binds a JSON body from standard input to a model, validates it and prints the result, as the
// API's caller does. Usage: dotnet run --project examples/ModelCheck -- Models.CreateNodeRequestModel
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using GALREVAN.FileManagementService.Models;

var name = args.FirstOrDefault() ?? "";
var type = typeof(NodeQueryModel).Assembly.GetType("GALREVAN.FileManagementService." + name);
if (type is not { IsClass: true, IsAbstract: false })
{
    Console.WriteLine($"No model has the name '{name}'.");
    return 2;
}

var options = new JsonSerializerOptions(JsonSerializerDefaults.Web) { WriteIndented = true };
var model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options)!;

var results = new List<ValidationResult>();
var valid = Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
foreach (var result in results)
{
    Console.WriteLine($"{string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
}
if (valid)
{
    Console.WriteLine("valid");
}
Console.WriteLine(JsonSerializer.Serialize(model, type, options));
return valid ? 0 : 1;

/*
 * Marks a name as a last or first name; LastName is 0 and is the default.
 */
namespace FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models
{
    public enum NameType
    {
        LastName,
        FirstName
    }
}

namespace FenraRo.AnthropinoDynamiko.DataModel;

/// <summary>
/// One filter on an entity's property.
/// </summary>
public class PropertyFilter
{
}

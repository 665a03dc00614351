namespace FenraRo.AnthropinoDynamiko.DomainLogic;

/// <summary>
/// Names the entity type that a data contract carries.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class EntityTypeAttribute : Attribute
{
    public string Name { get; }

    public EntityTypeAttribute(string name)
    {
        Name = name;
    }
}

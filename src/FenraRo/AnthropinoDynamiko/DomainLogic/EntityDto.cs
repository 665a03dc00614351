namespace FenraRo.AnthropinoDynamiko.DomainLogic;

/// <summary>
/// Data contract of a stored entity, keyed by Id.
/// </summary>
public class EntityDto<TKey>
{
    public TKey Id { get; set; }
}

namespace FenraRo.AnthropinoDynamiko.DomainLogic;

/// <summary>
/// Marks a data contract that has no key of its own.
/// </summary>
public interface IDto
{
}

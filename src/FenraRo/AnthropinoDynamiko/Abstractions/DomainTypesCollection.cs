using System.Collections;

namespace FenraRo.AnthropinoDynamiko.Abstractions;

/// <summary>
/// A set of domain types; DomainTypes holds the set registered at start-up and starts empty.
/// </summary>
public class DomainTypesCollection<T> : IEnumerable<T>
{
    public static DomainTypesCollection<T> DomainTypes { get; set; } = new DomainTypesCollection<T>();

    private readonly T[] _domainTypes;

    public DomainTypesCollection() : this(Array.Empty<T>())
    {
    }

    public DomainTypesCollection(T[] domainTypes)
    {
        _domainTypes = domainTypes;
    }

    public IEnumerator<T> GetEnumerator()
    {
        return ((IEnumerable<T>)_domainTypes).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

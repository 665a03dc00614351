namespace FenraRo.AnthropinoDynamiko.DataCollections;

/// <summary>
/// A tree node holding its data and its child trees; Children is never null.
/// </summary>
public class NTree<T>
{
    public T NodeData { get; set; }

    public List<NTree<T>> Children { get; } = new List<NTree<T>>();
}

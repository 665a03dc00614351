namespace FenraRo.AnthropinoDynamiko;

/// <summary>
/// The name and tax number parts that a person's description is built from.
/// </summary>
public interface ITaxablePerson
{
    string Onoma { get; set; }
    string Eponimo { get; set; }
    string? OnomaPatros { get; set; }
    string? Afm { get; set; }
}

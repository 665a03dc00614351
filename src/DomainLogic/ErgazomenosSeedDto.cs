/*
 * Seed data for one Ergazomenos, taking its address and contact fields from
 * StoicheiaEpikoinoniasSeedDto. It can nest the ThesiSeedDto it is placed in, and it also carries
 * its own names, identity details and birth details.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class ErgazomenosSeedDto : StoicheiaEpikoinoniasSeedDto
{
    public string AppId { get; set; }
    /// <summary>
    /// Nullable, so a seed can leave the id unset.
    /// </summary>
    public int? Id { get; set; }
    public string Kodikos { get; set; }
    public string Scholio { get; set; }
    public ThesiSeedDto Thesi { get; set; } //defines current placement

    public string Onoma { get; set; }
    public string Eponimo { get; set; }
    public string OnomaPatros { get; set; }
    public string OnomaMitros { get; set; }
    /// <summary>
    /// Afm, Amka, identity document, country, birth date and Fylo are nullable while the name
    /// fields are not, so a seed may leave these out.
    /// </summary>
    public string? Afm { get; set; }
    public string? Amka { get; set; }
    public int? EidosTaftotitasId { get; set; }
    public string? ArithmosTaftotitas { get; set; }
    public int? ChoraId { get; set; }
    public DateTime? ImerominiaGennisis { get; set; }
    public DataModel.Fylo? Fylo { get; set; }
}

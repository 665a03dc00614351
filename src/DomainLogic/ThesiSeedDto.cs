/*
 * Seed data for one Thesi, reached through ErgazomenosSeedDto.Thesi. Besides its code, title and
 * contact fields, it carries the Episimi, Organiki, Airetou and Proistamenou flags and its
 * Kathikonta.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class ThesiSeedDto : StoicheiaEpikoinoniasSeedDto
{
    public string AppId { get; set; }
    public int? Id { get; set; }
    public string Kodikos { get; set; }
    public string Titlos { get; set; }
    public bool Episimi { get; set; }

    public bool Organiki { get; set; }
    public bool Airetou { get; set; }
    public bool Proistamenou { get; set; }
    /// <summary>
    /// Scholio is nullable here while Kathikonta is not.
    /// </summary>
    public string? Scholio { get; set; }
    public string Kathikonta { get; set; }
}

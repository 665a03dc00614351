/*
 * Abstract base that gives the Monada, Thesi and Ergazomenos seed types the same nullable address
 * and contact fields. It implements IStoicheiaEpikoinonias, so all three can be handled through
 * that interface.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public abstract class StoicheiaEpikoinoniasSeedDto : IStoicheiaEpikoinonias
{
    public int? AutodioikisiId { get; set; }
    public string? Periochi { get; set; }
    public string? Odos { get; set; }
    public string? Arithmos { get; set; }
    public string? TK { get; set; }
    public string? Stathero { get; set; }
    public string? Kinito { get; set; }
    public string? Fax { get; set; }
    public string? Email { get; set; }
}

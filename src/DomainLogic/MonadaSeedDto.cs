/*
 * Seed data for one Monada as a node of a tree: its own fields and contact data, the Ergazomenoi
 * attached to it, and child Monades nested in the same shape to any depth.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class MonadaSeedDto : StoicheiaEpikoinoniasSeedDto
{
    public string AppId { get; set; }
    public int? Id { get; set; }
    public string Kodikos { get; set; }
    public string Titlos { get; set; }
    public bool Episimi { get; set; }// ίδιο Legacy με isPublic. 
    public string Scholio { get; set; }
    public string Armodiotites { get; set; }
    public int EidosMonadasId { get; set; }

    /// <summary>
    /// Both lists start empty rather than null, so a seed that omits them can still be iterated.
    /// </summary>
    public IList<ErgazomenosSeedDto> Ergazomenoi { get; set; } = new List<ErgazomenosSeedDto>();
    public IList<MonadaSeedDto> Monades { get; set; } = new List<MonadaSeedDto>();//children
}

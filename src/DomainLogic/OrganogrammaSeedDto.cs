/*
 * Root of a seed: one organogramma valid from Apo, with the top MonadaSeedDto Foreas holding the
 * whole tree and a separate list of Ergazomenoi without a Thesi.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class OrganogrammaSeedDto
{
    public string AppId { get; set; }
    public int? Id { get; set; }
    public string Perigrafi { get; set; }
    public DateTime Apo { get; set; }

    public MonadaSeedDto Foreas { get; set; }
    public IList<ErgazomenosSeedDto> ErgazomenoiXorisThesi { get; set; } = new List<ErgazomenosSeedDto>();
}

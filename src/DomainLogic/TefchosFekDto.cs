/*
 * Int-keyed DTO registered as "TefchosFek", holding a Perigrafi, a Syntomografia and an Energo
 * flag.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("TefchosFek")]
    public class TefchosFekDto : EntityDto<int>
    {
        public string Perigrafi { get; set; }
        public string Syntomografia { get; set; }
        public bool Energo { get; set; }
    }
}

/*
 * Int-keyed DTO registered as entity type "EidosMonadas", holding a Perigrafi string, an int
 * Ierarchia, an Energo flag and a TitlosProistamenou string.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("EidosMonadas")]
    public class EidosMonadasDto : EntityDto<int>
    {
        public string Perigrafi { get; set; }
        public int Ierarchia { get; set; }
        public bool Energo { get; set; }
        public string TitlosProistamenou { get; set; }

    }
}

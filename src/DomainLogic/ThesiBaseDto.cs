/*
 * Int-keyed DTO registered as "Thesi". It holds Kodikos, Titlos and Diakritiko, several bool
 * flags, optional TyposThesis and EidosThesisEidikonTheseon values, the MonadaId, an ApoVersionId
 * with an optional EosVersionId, optional Klados and Eidikotita ids, and two text fields.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("Thesi")]
    public class ThesiBaseDto : EntityDto<int>
    {
        public string Kodikos { get; set; }
        public string Titlos { get; set; }
        public string Diakritiko { get; set; }
        public bool Episimi { get; set; }
        public bool Proistamenou { get; set; }
        public bool Epoptis { get; set; }
        public bool Airetou { get; set; }
        public bool Desmevmeni { get; set; }
        public TyposThesis? Typos { get; set; }
        public EidosThesisEidikonTheseon? EidosThesisEidikonTheseon { get; set; }
        public int MonadaId { get; set; }
        public int ApoVersionId { get; set; }
        /// <summary>
        /// Nullable while ApoVersionId is not, so a Thesi always carries a start version id and may
        /// have no end version id.
        /// </summary>
        public int? EosVersionId { get; set; }
        public int? KladosId { get; set; }
        public int? EidikotitaId { get; set; }
        /// <summary>
        /// Energi and Keni are tri-state; null means neither true nor false has been set.
        /// </summary>
        public bool? Energi { get; set; }
        public bool? Keni { get; set; }
        public string AitiologiaDesmefsis { get; set; }
        public string Sxolia { get; set; }
    }
}

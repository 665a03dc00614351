/*
 * Int-keyed DTO registered as entity type "DiadochiMonadas", holding three int ids (ProkatochosId,
 * DiadochosId, ApoVersionId), each paired with a string property of the same stem.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("DiadochiMonadas")]
    public class DiadochiMonadasDto : EntityDto<int>
    {
        public int ProkatochosId { get; set; }
        public int DiadochosId { get; set; }
        public int ApoVersionId { get; set; }

        public string Prokatochos { get; set; }
        public string Diadochos { get; set; }
        public string ApoVersion { get; set; }
    }
}

/*
 * Extends the base person record with MonadaId, ThesiId, Thesi text and four bool flags, plus an
 * Anaplirotes list of plain ErgazomenosBaseDto records. The collectors in OrganogrammaExtensions
 * gather these from tree nodes and keep the first one per Id.
 */
using System.Collections.Generic;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ErgazomenosMeThesiBaseDto : ErgazomenosBaseDto
	{
		public int MonadaId { get; set; }
		public int ThesiId { get; set; }
		public string Thesi { get; set; }
		public bool Proistamenos { get; set; }
		public bool Epoptis { get; set; }
		public bool Episimi { get; set; }
		public bool Airetos { get; set; }

		public List<ErgazomenosBaseDto> Anaplirotes { get; set; }
	}
}

/*
 * Holds an Autodioikisi entity with an int key. It carries a required EidosAutodioikisisId and
 * ApoSchedioId and an optional GoneasId and EosSchedioId, and each id has a string field beside it
 * for display text.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Autodioikisi")]
	public class AutodioikisiDto : EntityDto<int>
	{

		public string Perigrafi { get; set; }

		public int EidosAutodioikisisId { get; set; }

		public int? GoneasId { get; set; }

		public int ApoSchedioId { get; set; }

		public int? EosSchedioId { get; set; }

		public string EidosAutodioikisis { get; set; }

		public string Goneas { get; set; }

		public string ApoSchedio { get; set; }

		public string? EosSchedio { get; set; }

	}
}

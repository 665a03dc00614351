/*
 * Holds an EidosAutodioikisis lookup entity with an int key and a single Perigrafi string.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("EidosAutodioikisis")]
	public class EidosAutodioikisisDto : EntityDto<int>
	{
		public string Perigrafi { get; set; }
	}
}

/*
 * Holds an EidosTaftotitas lookup entity with an int key and a single Perigrafi string.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("EidosTaftotitas")]
	public class EidosTaftotitasDto : EntityDto<int>
	{
		public string Perigrafi { get; set; }
		
	}
}

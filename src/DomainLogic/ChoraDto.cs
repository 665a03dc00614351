/*
 * Holds a Chora entity with an int key, Perigrafi and Kodikos strings, and two bool flags, Xeni
 * and EE.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Chora")]
	public class ChoraDto : EntityDto<int>
	{
		public string Perigrafi { get; set; }

		public string Kodikos { get; set; }

		public bool Xeni { get; set; }

		public bool EE { get; set; }
	}
}

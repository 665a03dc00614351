/*
 * Holds a SeiraAnaplirosis entity with the same id pair and most of the display strings of
 * AnaplirosiDto. In place of the Apo and Eos dates it has a byte Seira that ranges from 0 to 255.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("SeiraAnaplirosis")]
	public class SeiraAnaplirosisDto : EntityDto<int>
	{
		public int AnapliromeniThesiId { get; set; }

		public int AnaplirotiTopothetisiId { get; set; }

		public byte Seira { get; set; }

		public string AnapliromeniThesi { get; set; }

		public int? AnaplirotiErgazomenosId { get; set; }
		public string AnaplirotiOnoma { get; set; }
		public string AnaplirotiEponymo { get; set; }
		public string AnaplirotiThesi { get; set; }
		public string AnaplirotiMonada { get; set; }


	}
}

/*
 * Holds one Anaplirosi entity with an int key. It carries two required int ids, an Apo date with
 * an optional Eos date, and flat string fields that repeat text from the linked records for
 * display.
 */
using System;
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Anaplirosi")]
	public class AnaplirosiDto : EntityDto<int>
	{
		public int AnapliromeniThesiId { get; set; }

		public int AnaplirotiTopothetisiId { get; set; }

		public DateTime Apo { get; set; }
		public DateTime? Eos { get; set; }

		public string AnapliromeniThesi { get; set; }
		public string AnapliromeniThesiMonada { get; set; }

		public int? AnaplirotiErgazomenosId { get; set; }
		public string AnaplirotiOnoma { get; set; }
		public string AnaplirotiEponymo { get; set; }
		public string AnaplirotiThesi { get; set; }
		public string AnaplirotiMonada { get; set; }

		
	}
}

/*
 * Holds an Eidikotita entity with an int key, typed by the DataModel enum KatigoriaEkpaidefsis.
 * The optional NeaEidikotitaId and KladosId links each travel with a Perigrafi string for display,
 * beside an optional ImerominiaLixis date and a hazardous-work flag.
 */
using System;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Eidikotita")]
	public class EidikotitaDto : EntityDto<int>
	{
		public string? KodikosTaldevel { get; set; }

		public string Perigrafi { get; set; }

		public bool EpikindinesKaiAnthygieinesErgasies { get; set; }

		public KatigoriaEkpaidefsis? KatigoriaEkpaidefsis { get; set; }

		public string? PerigrafiStoErgani { get; set; }

		public DateTime? ImerominiaLixis { get; set; }

		public int? NeaEidikotitaId { get; set; }

		public string? NeaEidikotitaPerigrafi { get; set; }

		public int? KladosId { get; set; }

		public string KladosPerigrafi { get; set; }
	}
}

/*
 * Declares two Klados shapes with int keys. KladosDto carries the flat fields plus TomeasId and
 * NeaEidikotitaId links, each with a Perigrafi string. KladosMeEidikotitesDto drops those strings
 * and the NeaEidikotita link and nests a list of EidikotitaDto instead.
 */
using System;
using System.Collections.Generic;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Klados")]
	public class KladosDto : EntityDto<int>
	{
		public string? KodikosTaldevel { get; set; }

		public KatigoriaEkpaidefsis? KatigoriaEkpaidefsis { get; set; }

		public bool EpikindinesKaiAnthygieinesErgasies { get; set; }

		/// <summary>
		/// Being a byte?, Arithmos holds only null or 0 to 255.
		/// </summary>
		public byte? Arithmos { get; set; }
		public string Perigrafi { get; set; }
		public DateTime? ImerominiaLixis { get; set; }

		public int? TomeasId { get; set; }
		public string? TomeasPerigrafi { get; set; }

		public int? NeaEidikotitaId { get; set; }
		public string? NeaEidikotitaPerigrafi { get; set; } 
		
	}


	/// <summary>
	/// Unlike KladosDto above, this class carries no EntityType attribute.
	/// </summary>
	public class KladosMeEidikotitesDto : EntityDto<int>
	{
		public string? KodikosTaldevel { get; set; }
		public int? TomeasId { get; set; }

		public KatigoriaEkpaidefsis? KatigoriaEkpaidefsis { get; set; }

		public bool EpikindinesKaiAnthygieinesErgasies { get; set; }
		public byte? Arithmos { get; set; }

		public string Perigrafi { get; set; }
		public DateTime? ImerominiaLixis { get; set; }

		/// <summary>
		/// Each EidikotitaDto in this list carries its own KladosId and KladosPerigrafi.
		/// </summary>
		public List<EidikotitaDto> Eidikotites { get; set; }
	}
}

/*
 * Holds the shared person record of an Ergazomenos entity: names, Afm, Amka, birth date, contact
 * and address strings. Equals and GetHashCode follow one identity rule, so instances can go into
 * sets and serve as dictionary keys. PerigrafiForUI turns the name fields and Afm into a display
 * line.
 */
using System;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Ergazomenos")]
	public class ErgazomenosBaseDto : EntityDto<int>, IErgazomenosDto
	{
		public string Onoma { get; set; }

		public KatastasiErgazomenou Katastasi { get; set; }

		public string Eponimo { get; set; }

		public string? OnomaPatros { get; set; }

		public string? EponimoPatros { get; set; }

		public string? Afm { get; set; }

		public Fylo? Fylo { get; set; }

		public string? OnomaMitros { get; set; }

		public string? EponimoMitros { get; set; }

		public string? Amka { get; set; }


		/// <summary>
		/// Equality compares Id; unsaved records (Id 0) fall back to Afm, then to the name and birth
		/// date key, as the hash does.
		/// </summary>
		public override bool Equals(object? obj)
		{
			// Both sides must have the same Id first, so a saved record never equals an unsaved
			// one even when their Afm matches. An Id of zero or below takes the fallback. A null
			// date or OnomaPatros formats as empty inside the key.
			return obj is ErgazomenosBaseDto dto &&
				dto.Id == this.Id &&
				(this.Id > 0 || (string.IsNullOrWhiteSpace(Afm)
					? string.IsNullOrWhiteSpace(dto.Afm) && $"{Eponimo}_{Onoma}_{OnomaPatros}_{ImerominiaGennisis:dd/MM/yyyy}" == $"{dto.Eponimo}_{dto.Onoma}_{dto.OnomaPatros}_{dto.ImerominiaGennisis:dd/MM/yyyy}"
					: Afm == dto.Afm));
		}

		/// <summary>
		/// Hash falls back from Id to Afm to a name and birth date key, matching Equals.
		/// </summary>
		public override int GetHashCode()
		{
			// Each branch lines up with a branch of Equals, so equal objects hash alike. These
			// fields are settable, so changing them while the object is in a set or is a
			// dictionary key leaves it under its old hash.
			if (Id > 0)
			{
				return Id.GetHashCode();
			}
			else if (!string.IsNullOrWhiteSpace(Afm))
			{
				return Afm.GetHashCode();
			}
			else
			{
				return $"{Eponimo}_{Onoma}_{OnomaPatros}_{ImerominiaGennisis:dd/MM/yyyy}".GetHashCode();
			}
		}

		/// <summary>
		/// This is recomputed on every read through the GetErgazomenosDescription extension.
		/// </summary>
		public string PerigrafiForUI
		{
			get { return this.GetErgazomenosDescription(); }
		}

		public int? EidosTaftotitasId { get; set; }

		public string? ArithmosTaftotitas { get; set; }

		public int? ChoraId { get; set; }

		public DateTime? ImerominiaGennisis { get; set; }

		public string? Kodikos { get; set; }

		public string? Scholio { get; set; }

		public string? PsifiakiYpografi { get; set; }

		public string? KinitoErgasias { get; set; }

		public string? EmailErgasias { get; set; }

		public int? AutodioikisiId { get; set; }

		public string? Periochi { get; set; }

		public string? Odos { get; set; }

		public string? Arithmos { get; set; }

		public string? TK { get; set; }

		public string? Stathero { get; set; }

		public string? Kinito { get; set; }

		public string? Fax { get; set; }

		public string? Email { get; set; }
	}
}

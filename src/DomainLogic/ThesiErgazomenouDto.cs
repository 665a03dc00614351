/*
 * Describes one Ergazomenos holding one Thesi in one Monada from Apo to an optional Eos, and
 * builds display text from those fields. XaraktiristikaThesis joins the Typos description with
 * fixed Greek labels driven by the Episimi, Proistamenou, Epoptis and Airetou flags.
 * ThesiFullDescription formats the person and Thesi, and ToString joins both with the dates.
 */
using System;
using System.Text;
using Newtonsoft.Json;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.Utilities;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ThesiErgazomenouDto
	{
		public int ErgazomenosId { get; set; }

		public string ErgazomenosEponimo { get; set; }

		public string ErgazomenosOnoma { get; set; }

		public string? ErgazomenosOnomaPatros { get; set; }

		public string ErgazomenosAfm { get; set; }

		public bool IsAnaplirosi { get; set; }

		public int? TopothetisiId { get; set; }

		public int MonadaId { get; set; }

		public string Monada { get; set; }

		public string MonadaIerarxikiPerigrafi { get; set; }

		public int EidosMonadasId { get; set; }

		public string EidosMonadas { get; set; }
		public int ThesiId { get; set; }
		public string Thesi { get; set; }
		public string? Diakritiko { get; set; }

		public bool Episimi { get; set; }

		public TyposThesis Typos { get; set; }

		public bool Airetou { get; set; }

		public bool Proistamenou { get; set; }

		public bool Epoptis { get; set; }

		public bool EksairitaiApoEgkriseisAdeiwn { get; set; }

		public bool EksairitaiApoMoriodotiseis { get; set; }

		public DateTime Apo { get; set; }

		/// <summary>
		/// Eos is hidden from both JSON libraries, so payloads carry only EosKai.
		/// </summary>
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public DateTime? Eos { get; set; }

		/// <summary>
		/// Reads one day earlier than Eos and writes one day later, so a stored D+1 reads as D and
		/// setting D stores D+1.
		/// </summary>
		public DateTime? EosKai
		{
			get => Eos == null ? null : Eos.Value.AddDays(-1);
			set => Eos = value == null ? null : value.Value.AddDays(1);
		}

		/// <summary>
		/// Joins parts with ", " in a fixed order. For example, an empty Typos description with
		/// Episimi false and Epoptis true gives "Ανεπίσημη, Επόπτη".
		/// </summary>
		public string? XaraktiristikaThesis
		{
			get
			{
				StringBuilder builder = new StringBuilder();
				builder.Append(Typos.GetDescription());
				if (!Episimi)
				{
					// This length check stops an empty first part from leaving a leading comma.
					if (builder.Length > 0)
					{
						builder.Append(", ");
					}
					builder.Append("Ανεπίσημη");
				}

				if (Proistamenou)
				{
					if (builder.Length > 0)
					{
						builder.Append(", ");
					}
					builder.Append("Προισταμένου");
				}

				if (Epoptis)
				{
					if (builder.Length > 0)
					{
						builder.Append(", ");
					}
					builder.Append("Επόπτη");
				}

				if (Airetou)
				{
					if (builder.Length > 0)
					{
						builder.Append(", ");
					}
					builder.Append("Αιρετού");
				}

				return builder.ToString();
			}
		}

		/// <summary>
		/// For example, Eponimo A, Onoma B, OnomaPatros C and Thesi T give "A B (C): T"; a blank
		/// OnomaPatros drops the parenthesis.
		/// </summary>
		public string? ThesiFullDescription
		{
			get
			{
				StringBuilder builder = new StringBuilder();

				builder.Append($"{ErgazomenosEponimo} {ErgazomenosOnoma}");
				if (!string.IsNullOrWhiteSpace(ErgazomenosOnomaPatros))
				{
					builder.Append($" ({ErgazomenosOnomaPatros})");
				}

				builder.Append($": {Thesi}");
				return builder.ToString();
			}
		}

		/// <summary>
		/// Prints the stored Eos, not EosKai, so the end shown here is one day after EosKai; a null
		/// Eos prints as "*".
		/// </summary>
		public override string ToString()
		{
			return
				$"{ThesiFullDescription} {Apo:dd/MM/yyyy} - {Eos?.ToString("dd/MM/yyyy") ?? "*"} {XaraktiristikaThesis}";
		}
	}
}

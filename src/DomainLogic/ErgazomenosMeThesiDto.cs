/*
 * Extends the base person record with Thesi, Monada, ThesiId, TopothetisiId and an Apo date.
 */
using System;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using Newtonsoft.Json;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ErgazomenosMeThesiDto : ErgazomenosBaseDto
	{
		public string Thesi { get; set; }
		public string Monada { get; set; }
		public int ThesiId { get; set; }
		public int TopothetisiId { get; set; }
		public DateTime Apo { get; set; }
		/// <summary>
		/// Eos is kept out of JSON by both Newtonsoft and System.Text.Json; serialized output
		/// carries EosKai instead.
		/// </summary>
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public DateTime? Eos { get; set; }

		/// <summary>
		/// A stored Eos of day D+1 reads as D, and setting D stores D+1; null passes through both
		/// ways.
		/// </summary>
		public DateTime? EosKai
		{
			get => Eos == null ? null : Eos.Value.AddDays(-1);
			set => Eos = value == null ? null : value.Value.AddDays(1);
		}
	}
}

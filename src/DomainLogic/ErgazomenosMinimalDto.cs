/*
 * A light Ergazomenos entity with only Id, Onoma, Eponimo, OnomaPatros and Afm. That is enough to
 * satisfy ITaxablePerson and feed GetErgazomenosDescription.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	[EntityType("Ergazomenos")]
	public class ErgazomenosMinimalDto : EntityDto<int>, ITaxablePerson

	{
		public string Onoma { get; set; }

		public string Eponimo { get; set; }

		public string? OnomaPatros { get; set; }
		public string? Afm { get; set; }

	}
}

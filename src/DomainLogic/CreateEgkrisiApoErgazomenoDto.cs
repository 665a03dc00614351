/*
 * A plain input shape with no entity base or attribute, carrying an ErgazomenosId plus Eponimo and
 * Onoma strings.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class CreateEgkrisiApoErgazomenoDto
	{
		public int ErgazomenosId { get; set; }

		public string Eponimo { get; set; }

		public string Onoma { get; set; }
	}
}

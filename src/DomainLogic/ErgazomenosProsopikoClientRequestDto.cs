/*
 * A request shape with an Afm string and an optional ArithmosKartasOrometrisis string; it has no
 * Id or entity base.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ErgazomenosProsopikoClientRequestDto
	{
		public string Afm { get; set; }

		public string? ArithmosKartasOrometrisis { get; set; }
	}
}

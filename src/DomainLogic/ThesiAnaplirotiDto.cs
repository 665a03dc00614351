/*
 * Adds a TyposAnaplirosis enum, an int SeiraAnaplirosis and a MonadaAnapliroti string to the
 * ThesiErgazomenouDto row.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ThesiAnaplirotiDto : ThesiErgazomenouDto
	{
		public TyposAnaplirosis TyposAnaplirosis { get; set; }
		public int SeiraAnaplirosis { get; set; }

		public string MonadaAnapliroti { get; set; }
	}
}

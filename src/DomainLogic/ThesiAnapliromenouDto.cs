/*
 * Adds an optional AnaplirotisErgazomenosId to the ThesiErgazomenouDto row.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
	public class ThesiAnapliromenouDto : ThesiErgazomenouDto
	{
		public int? AnaplirotisErgazomenosId { get; set; }
	}
}

/*
 * Adds no members; it shares every field, plus the equality and hashing, of ErgazomenosBaseDto.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class ErgazomenosDto : ErgazomenosBaseDto
    {
    }
}

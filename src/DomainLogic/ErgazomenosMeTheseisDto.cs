/*
 * Extends ErgazomenosDto with a Theseis collection of ThesiErgazomenouDto rows.
 */
using System.Collections.Generic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class ErgazomenosMeTheseisDto : ErgazomenosDto
{
    public ICollection<ThesiErgazomenouDto> Theseis { get; set; }
}

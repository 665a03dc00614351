using FenraRo.AnthropinoDynamiko.DomainLogic;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    /// <summary>
    /// Marked [Obsolete] without the error flag, so code using it still builds but is flagged; it
    /// holds an optional version id and an Apo date.
    /// </summary>
    [Obsolete]
    public class OrganogrammaAllagiDto : IDto
    {
        public int? OrganogrammaVersionId { get; set; }
        public DateTime Apo { get; set; }
    }
}

/*
 * Guid-keyed DTO registered as entity type "Fek", holding an int ArithmosFyllou, a DateTime
 * ImerominiaDimosiefsis, a TefchosFek id and string, and a Link.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("Fek")]
    public class FekDto : EntityDto<Guid>
    {
        public int ArithmosFyllou { get; set; }
        public DateTime ImerominiaDimosiefsis { get; set; }
        public int TefchosFekId { get; set; }
        public string Link { get; set; }
        public string TefchosFek { get; set; }
    }
}

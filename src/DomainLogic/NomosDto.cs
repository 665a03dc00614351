/*
 * Guid-keyed DTO registered as entity type "Nomos", holding an int Arithmos, a Perigrafi, a FekId
 * Guid, two DateTime values, a short ArithmosFyllou, a Link and a TefchosFek string.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("Nomos")]
    public class NomosDto : EntityDto<Guid>
    {
        public int Arithmos { get; set; }
        public string Perigrafi { get; set; }
        public Guid FekId { get; set; }
        public DateTime ImerominiaDimosiefsis { get; set; }
        /// <summary>
        /// Declared short here, while FekDto declares its ArithmosFyllou as int.
        /// </summary>
        public short ArithmosFyllou { get; set; }
        public string Link { get; set; }
        public DateTime ImerominiaIschyos { get; set; }
        public string TefchosFek { get; set; }
    }
}

/*
 * GoneisMonadasDto groups a collection of GoneasMonadasDto entries under one MonadaId and
 * OrganogrammaId. Each entry holds a version id, a GoneasId with its Monada title and Kodikos, and
 * an optional EidosMonadas id and string.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using System.Collections.Generic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class GoneasMonadasDto
    {
        public int VersionId { get; set; }
        public int GoneasId { get; set; }//monadaid
        public string Monada { get; set; }
        public string Kodikos { get; set; }
        /// <summary>
        /// Nullable, so an entry may carry no EidosMonadas id while still having its string.
        /// </summary>
        public int? EidosMonadasId { get; set; }
        public string EidosMonadas { get; set; }
    }
    public class GoneisMonadasDto : IDto
    {
        public int MonadaId { get; set; }
        public int OrganogrammaId { get; set; }
        public ICollection<GoneasMonadasDto> Goneis { get; set; }
    }
}

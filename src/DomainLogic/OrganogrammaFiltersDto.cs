using FenraRo.AnthropinoDynamiko.DomainLogic;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class OrganogrammaFiltersDto
    {
        /// <summary>
        /// The lists start empty so the Any() calls in IsEmpty do not meet null, unless a caller
        /// assigns null to one of them.
        /// </summary>
        public List<int> OrganogrammaIds { get; set; } = new List<int>();
        /// <summary>
        /// Defaults to DateTime.Now when constructed, not null, and IsEmpty does not look at it, so
        /// a fresh instance still counts as empty.
        /// </summary>
        public DateTime? ImerominiaOrganogrammatos { get; set; } = DateTime.Now;
        public DateTime? Apo { get; set; }
        public DateTime? Eos { get; set; }
        public List<int> MonadesIds { get; set; } = new List<int>();
        public List<int> MonadesMeYpagomenesIds { get; set; } = new List<int>();
        public bool MeYpagomenesMonades { get; set; }
        /// <summary>
        /// Returns one of the two stored lists itself, not a copy: MonadesIds when
        /// MeYpagomenesMonades is false, otherwise MonadesMeYpagomenesIds. For example, with the
        /// flag true and only MonadesIds filled, it yields the empty second list.
        /// </summary>
        public List<int> PragmatikaEpilegmenesMonades => !MeYpagomenesMonades ? MonadesIds : MonadesMeYpagomenesIds;
        public List<int> TheseisIds { get; set; } = new List<int>();
        public List<int> ErgazomenoiIds { get; set; } = new List<int>();
        public string Eponimo { get; set; }
        public string Onoma { get; set; }

        /// <summary>
        /// True only when no filter is set; blank Eponimo or Onoma counts as no filter.
        /// </summary>
        public bool IsEmpty => !OrganogrammaIds.Any() &&
                               Apo == null &&
                               Eos == null &&
                               !MonadesIds.Any() &&
                               !MonadesMeYpagomenesIds.Any() &&
                               !TheseisIds.Any() &&
                               !ErgazomenoiIds.Any() &&
                               string.IsNullOrWhiteSpace(Eponimo) &&
                               string.IsNullOrWhiteSpace(Onoma) &&
                               !PragmatikaEpilegmenesMonades.Any();
    }
    /// <summary>
    /// Flat row with an Organogramma id, a Monada id and title, RootPath and its titles, a
    /// Dieuthinsi string and an int TreeLevel.
    /// </summary>
    public class OrganogrammaSnapshot
    {
        public int OrganogrammaId { get; set; }
        public int MonadaId { get; set; }
        public string MonadaTitlos { get; set; }
        public string RootPath  { get; set; }
        public string RootPathTitlos  { get; set; }
        public string Dieuthinsi { get; set; }

        public int TreeLevel { get; set; }
    }

}

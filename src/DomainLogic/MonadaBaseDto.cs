/*
 * Defines the Monada shapes, layered by inheritance. MonadaBaseDto holds Titlos, Kodikos, flags,
 * type and Organogramma ids, path and ordering values, and lists of ids. MonadaDto adds contact
 * fields and a collection of ThesiDto. MonadaMeErgazomenousDto adds path strings and a list of
 * ErgazomenosMeThesiBaseDto. MonadaMeErgazomenousTreeDto nests copies of itself in Children to
 * form a tree. MonadaMeGoneaDto copies a MonadaDto field by field and adds Goneas fields and a
 * version id.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using System.Collections.Generic;
using FenraRo.AnthropinoDynamiko.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("Monada")]
    public class MonadaBaseDto : EntityDto<int>
    {
        public string Titlos { get; set; }
        public string Kodikos { get; set; }
        public string Diakritiko { get; set; }
        public bool Episimi { get; set; }
        public int EidosMonadasId { get; set; }
        public int OrganogrammaId { get; set; }
        public string RootPath { get; set; }
        public int? SchesiMonadasId { get; set; }
        /// <summary>
        /// uint? so a set order value cannot be negative; null leaves the order unset.
        /// </summary>
        public uint? SeiraEmfanisis { get; set; }
        public bool? Energi { get; set; }
        /// <summary>
        /// Neither id list has an initializer, so both stay null until assigned.
        /// </summary>
        public IList<int> ProkatochosIds { get; set; }
        public IList<int> DiadochosIds { get; set; }

    }
    public class MonadaDto : MonadaBaseDto, IStoicheiaEpikoinonias
    {
        public string Scholio { get; set; }
        public string Armodiotites { get; set; }
        public string EidosMonadas { get; set; }
        public string Organogramma { get; set; }
        public int? AutodioikisiId { get; set; }
        public string Periochi { get; set; }
        public string Odos { get; set; }
        public string Arithmos { get; set; }
        public string TK { get; set; }
        public string Stathero { get; set; }
        public string Kinito { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public ICollection<ThesiDto> Theseis { get; set; }

        /// <summary>
        /// Starts Theseis as an empty list so callers can add to it without a null check.
        /// </summary>
        public MonadaDto()
        {
            Theseis = new List<ThesiDto>();
        }
    }

    public class MonadaMeErgazomenousDto : MonadaBaseDto
    {
        public string Armodiotites { get; set; }
        public string EidosMonadas { get; set; }
        public string Organogramma { get; set; }
        public bool HasYpefthynos { get; set; }
        public string Email { get; set; }
        public int? GoneasId { get; set; }//monadaid
        public string PathId { get; set; }
        public string PathTitlos { get; set; }
        public IList<ErgazomenosMeThesiBaseDto> Ergazomenoi { get; set; }

        /// <summary>
        /// Like MonadaDto, starts the collection empty so Ergazomenoi is never null on a fresh
        /// instance.
        /// </summary>
        public MonadaMeErgazomenousDto()
        {
            Ergazomenoi = new List<ErgazomenosMeThesiBaseDto>();
        }
    }

    //hierarxico me ergazomenous
    public class MonadaMeErgazomenousTreeDto : MonadaMeErgazomenousDto
    {
        /// <summary>
        /// Initialized inline so every node starts with an empty Children list; leaf nodes keep it
        /// empty rather than null.
        /// </summary>
        public List<MonadaMeErgazomenousTreeDto> Children { get; set; } = new List<MonadaMeErgazomenousTreeDto>();
    }

    public class MonadaMeGoneaDto : MonadaDto
    {
        public MonadaMeGoneaDto(MonadaDto monadaDto)
        {
            Id = monadaDto.Id;
            Scholio = monadaDto.Scholio;
            Armodiotites = monadaDto.Armodiotites;
            EidosMonadas = monadaDto.EidosMonadas;
            Organogramma = monadaDto.Organogramma;
            AutodioikisiId = monadaDto.AutodioikisiId;
            Periochi = monadaDto.Periochi;
            Odos = monadaDto.Odos;
            Arithmos = monadaDto.Arithmos;
            TK = monadaDto.TK;
            Stathero = monadaDto.Stathero;
            Kinito = monadaDto.Kinito;
            Fax = monadaDto.Fax;
            Email = monadaDto.Email;
            // Assigned by reference, not copied, so the new object and monadaDto share one Theseis
            // collection. The same holds for ProkatochosIds and DiadochosIds below, so a change
            // through either object shows in both.
            Theseis = monadaDto.Theseis;
            Kodikos = monadaDto.Kodikos;
            Titlos = monadaDto.Titlos;
            Diakritiko = monadaDto.Diakritiko;
            Episimi = monadaDto.Episimi;
            EidosMonadasId = monadaDto.EidosMonadasId;
            OrganogrammaId = monadaDto.OrganogrammaId;
            RootPath = monadaDto.RootPath;
            SchesiMonadasId = monadaDto.SchesiMonadasId;
            SeiraEmfanisis = monadaDto.SeiraEmfanisis;
            Energi = monadaDto.Energi;
            ProkatochosIds = monadaDto.ProkatochosIds;
            DiadochosIds = monadaDto.DiadochosIds;
        }

        /// <summary>
        /// Builds an empty instance; Theseis still starts as an empty list through the base
        /// constructor.
        /// </summary>
        public MonadaMeGoneaDto()
        {
        }

        /// <summary>
        /// The copy constructor never sets this, so it remains 0 until assigned.
        /// </summary>
        public int OrganogrammaVersionId { get; set; }
        public int? GoneasId { get; set; }
        public string GoneasTitlos { get; set; }
        public string GoneasKodikos { get; set; }
        public string GoneasEidosMonadas { get; set; }
        public int? EidosMonadasGoneaId { get; set; }
    }
}

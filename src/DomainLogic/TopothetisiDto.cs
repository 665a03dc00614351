/*
 * TopothetisiDto places fields from an Ergazomenos, a Thesi and a Monada in one int-keyed DTO
 * registered as "Topothetisi", and recomputes display strings from them on each read.
 * XaraktiristikaThesis builds a comma-separated list of the Thesi's traits. MonadaDescriptionForUI
 * builds the Monada label or falls back to Scholia. TopothetisiFullDescription joins names, Thesi,
 * date range and traits into one line. TopothetisiReport adds one string, and TopothetisiEfthnis
 * separately holds year, month and day totals with a flag.
 */
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.Utilities;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.Interfaces;
using System;
using System.Text;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("Topothetisi")]
    public class TopothetisiDto : EntityDto<int>, ITopothetisi
    {

        #region ErgazomenosFields
        public int ErgazomenosId { get; set; }
        #endregion

        #region ThesiFields
        #region FromThesi
        public int? ThesiId { get; set; }
        public int? EidosMonadasId { get; set; }
        public string EidosMonadasPerigrafi { get; set; }
        public bool EksairitaiApoEgkriseisAdeiwn { get; set; }
        public bool EksairitaiApoMoriodotiseis { get; set; }
        public bool EinaiTopothetisiAnaplirosis { get; set; }
        public DateTime Apo { get; set; }
        public DateTime? Eos { get; set; }
        public DateTime? ImerominiaApofasis { get; set; }
        public string ArithmosApofasis { get; set; }
        public TroposEpilogis? TroposEpilogis { get; set; }
        public string Scholia { get; set; }
        #endregion

        #region FromErgazomenos

        public string Onoma { get; set; }
        public string Eponimo { get; set; }
        public string OnomaPatros { get; set; }
        public string OnomaMitros { get; set; }
        public string Amka { get; set; }
        public string Afm { get; set; }

        #endregion

        #region FromThesiPopulateUI
        public string Thesi { get; set; }
        public EidosThesisEidikonTheseon? EidikiThesi { get; set; }
        public string EidikiThesiDescription { get; set; }
        public string ThesiKodikos { get; set; }
        public bool? ThesiEpopti { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other Thesi fields here, so it holds the enum's zero value when
        /// never set.
        /// </summary>
        public TyposThesis TyposThesis { get; set; }
        public bool? ThesiEpisimi { get; set; }
        public bool? ThesiProistamenou { get; set; }
        public bool? ThesiAiretou { get; set; }
        /// <summary>
        /// Appends each trait in a fixed order and adds ", " only when text is already present, so
        /// there is never a leading comma. For example, a TyposThesis whose description is D, with
        /// ThesiEpisimi false and ThesiProistamenou true, gives "D, Ανεπίσημη, Προισταμένου".
        /// </summary>
        public string XaraktiristikaThesis
        {
            get
            {
                StringBuilder xaraktiristikaThesis = new StringBuilder();
                // KeniEisagisMonadsas adds no text, so the result may start with a later item or
                // stay empty.
                if (TyposThesis != TyposThesis.KeniEisagisMonadsas)
                    xaraktiristikaThesis.Append(EnumHelper.GetDescription(TyposThesis));
                // Compared with false rather than negated, so a null ThesiEpisimi adds nothing;
                // only an explicit false adds the word.
                if (ThesiEpisimi == false)
                {
                    if (xaraktiristikaThesis.Length > 0)
                        xaraktiristikaThesis.Append(", ");
                    xaraktiristikaThesis.Append("Ανεπίσημη");
                }
                // "== true" on a bool? treats null as not set; the two checks below work the same
                // way.
                if (ThesiProistamenou == true)
                {
                    if (xaraktiristikaThesis.Length > 0)
                        xaraktiristikaThesis.Append(", ");
                    xaraktiristikaThesis.Append("Προισταμένου");
                }
                if (ThesiEpopti == true)
                {
                    if (xaraktiristikaThesis.Length > 0)
                        xaraktiristikaThesis.Append(", ");
                    xaraktiristikaThesis.Append("Επόπτη");
                }
                if (ThesiAiretou == true)
                {
                    if (xaraktiristikaThesis.Length > 0)
                        xaraktiristikaThesis.Append(", ");
                    xaraktiristikaThesis.Append("Αιρετού");
                }
                return xaraktiristikaThesis.ToString();
            }
        }

        #endregion
        #endregion

        #region MonadaFields
        public int? MonadaId { get; set; }
        public string Monada { get; set; }
        public string MonadaRootPath { get; set; }
        public string MonadaKodikos { get; set; }
        public bool CreateKeniThesiOnSave { get; set; }
        /// <summary>
        /// Builds the label only when ThesiId has a value; otherwise it returns Scholia unchanged,
        /// which may be null.
        /// </summary>
        public string MonadaDescriptionForUI
        {
            get
            {
                if (ThesiId.HasValue)
                {
                    StringBuilder monadaDescription = new StringBuilder();
                    // Kodikos and RootPath are each skipped when blank or whitespace. For example,
                    // Kodikos "K1", RootPath "A / B" and Monada "C" give "(K1)A / B / C", with no
                    // space after the parentheses.
                    if (!string.IsNullOrWhiteSpace(MonadaKodikos))
                        monadaDescription.Append($"({MonadaKodikos})");
                    if (!string.IsNullOrWhiteSpace(MonadaRootPath))
                        monadaDescription.Append($"{MonadaRootPath} / ");
                    // Appended even when Monada is null, which interpolates as an empty string.
                    monadaDescription.Append($"{Monada}");
                    return monadaDescription.ToString();
                }
                else
                    return Scholia;
            }
        }
        #endregion

        #region showTopothetisiDescription
        /// <summary>
        /// Rebuilt on every read. A null Eos leaves the text after " - " empty, and the traits
        /// always follow a space, so empty traits leave a trailing space.
        /// </summary>
        public string TopothetisiFullDescription
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // In the custom format "dd/MM/yyyy", each "/" is replaced by the current culture's
                // date separator.
                sb.Append($"{Eponimo} {Onoma} ({OnomaPatros}): {Thesi} {Apo.ToString("dd/MM/yyyy")} - {Eos?.ToString("dd/MM/yyyy")}");
                sb.Append($" {XaraktiristikaThesis}");
                return sb.ToString();
            }
        }

        #endregion

    }

    /// <summary>
    /// Adds an EidosMonadas string on top of the inherited EidosMonadasId and
    /// EidosMonadasPerigrafi.
    /// </summary>
    public class TopothetisiReport : TopothetisiDto
    {
        #region FromThesi
        public string EidosMonadas { get; set; }
        #endregion
    }

    /// <summary>
    /// Does not inherit from TopothetisiDto; it holds three int totals and a bool, with no logic of
    /// its own.
    /// </summary>
    public class TopothetisiEfthnis
    {
        public int SumOfYears { get; set; }
        public int SumOfMonths { get; set; }
        public int SumOfDays { get; set; }
        public bool IsForDieuthinsi { get; set; }
    }
    
}

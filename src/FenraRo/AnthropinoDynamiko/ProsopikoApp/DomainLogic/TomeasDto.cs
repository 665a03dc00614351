/*
 * Carries a Tomeas record's code, training category and description, and joins them into one
 * display line.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.Utilities;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using Newtonsoft.Json;

namespace FenraRo.AnthropinoDynamiko.ProsopikoApp.DomainLogic;

[EntityType("Tomeas")]
public class TomeasDto : EntityDto<int>
{
    public string KodikosTaldevel { get; set; }
    public KatigoriaEkpaidefsis KatigoriaEkpaidefsis { get; set; }
    public string Perigrafi { get; set; }

    /// <summary>
    /// Joins the text EnumHelper.GetDescription gives for the category, the description and the
    /// code; e.g. description "X" and code "12" give "&lt;category text&gt; - X (Κ.Ε: 12)".
    /// </summary>
    public string CombinedPerigrafi =>
        $"{EnumHelper.GetDescription(KatigoriaEkpaidefsis)} - {Perigrafi} (Κ.Ε: {KodikosTaldevel})";
}

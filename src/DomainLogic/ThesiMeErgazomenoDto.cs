using System.ComponentModel.DataAnnotations.Schema;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public class ThesiMeErgazomenoDto : ThesiDto
{
    public int? ErgazomenosId { get; set; }

    /// <summary>
    /// Not mapped to a column; it only carries a per-request choice of whether to run the overlap
    /// step, and null leaves that choice unset.
    /// </summary>
    [NotMapped()]
    public bool? NoOverlap { get; set; }//το λέει το request αν είναι να κάνει το βήμα του overlap
}

public class ThesiCreateMeTopothetisiDto : ThesiMeErgazomenoDto
{
    /// <summary>
    /// Extends the placement request with a flag for ending the previous placement.
    /// </summary>
    public bool LixiProigoumenisTopothetisis { get; set; }
}

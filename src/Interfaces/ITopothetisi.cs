/*
 * Describes a record tied to an employee id, with a start date Apo, an optional end Eos, two
 * boolean flags and optional ThesiId and EidosMonadasId links.
 */
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Interfaces;

public interface ITopothetisi
{
    int Id { get; set; }
    int ErgazomenosId { get; set; }
    DateTime Apo { get; set; }
    /// <summary>
    /// When Eos is null, the period has no end date.
    /// </summary>
    DateTime? Eos { get; set; }
    bool EksairitaiApoEgkriseisAdeiwn { get; set; }
    bool EksairitaiApoMoriodotiseis { get; set; }
    int? ThesiId { get; set; }
    int? EidosMonadasId { get; set; }
}

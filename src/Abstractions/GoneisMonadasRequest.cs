/*
 * Request naming one Monada by id, with an optional date to evaluate it on.
 */
using System;
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions;

public class GoneisMonadasRequest
{
    public int MonadaId { get; set; }               //mandatory
    public DateTime? OnDate { get; set; }
}

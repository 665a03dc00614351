/*
 * Carries one date together with a set of Ergazomenoi ids for a single request.
 */
using System;
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions;

public class ErgazomenoiWithDateRequest
{
    public DateTime OnDate { get; set; }
    public int[] ErgazomenoiIds { get; set; }
}

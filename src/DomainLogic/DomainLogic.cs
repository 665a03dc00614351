/*
 * Declares person interfaces that build on each other: IPersonBase and IHasAfm supply the name and
 * Afm fields, IProsopo adds identity fields and also inherits ITaxablePerson, and IErgazomenosDto
 * joins IProsopo with the contact fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.Interfaces;
using FenraRo.Core;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

public interface IPersonBase
{
    string Onoma { get; set; }
    string Eponimo { get; set; }
    string OnomaPatros { get; set; }
}

public interface IStoicheiaEpikoinonias
{
    int? AutodioikisiId { get; set; }
    string Periochi { get; set; }
    string Odos { get; set; }
    string Arithmos { get; set; }
    string TK { get; set; }
    string Stathero { get; set; }
    string Kinito { get; set; }
    string Fax { get; set; }
    string Email { get; set; }
}

public interface IHasAfm
{
    string Afm { get; set; }
}

public interface IProsopo : ITaxablePerson, IPersonBase, IHasAfm
{
    string OnomaMitros { get; set; }
    string Amka { get; set; }
    string ArithmosTaftotitas { get; set; }
    /// <summary>
    /// Both properties are nullable, so a missing birth date or Fylo is null rather than a default
    /// value.
    /// </summary>
    DateTime? ImerominiaGennisis { get; set; }
    Fylo? Fylo { get; set; }
}

/// <summary>
/// Declares no members of its own; its whole shape comes from the two interfaces it combines.
/// </summary>
public interface IErgazomenosDto : IProsopo, IStoicheiaEpikoinonias
{
}

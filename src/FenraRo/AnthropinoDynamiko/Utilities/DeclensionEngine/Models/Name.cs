/*
 * Types carrying a name's nominative, genitive and accusative forms with its Fylo. NameEnding
 * fills them with suffixes and a NameType for the ending table, while NameDeclension returns full
 * declined names from the engine.
 */
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;

namespace FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;

public abstract class Name
{
    public OrganogrammaApp.DataModel.Fylo Fylo { get; set; }
    public string Nominative { get; set; }
    public string Genitive { get; set; }
    public string Accusative { get; set; }
}

/// <summary>
/// A default value has all three forms null, which the engine returns for blank input.
/// </summary>
public struct NameDeclension
{
    public string Nominative { get; set; }
    public string Genitive { get; set; }
    public string Accusative { get; set; }
}

public class NameEnding : Name
{
    public NameType NameType { get; set; }

    public NameEnding(OrganogrammaApp.DataModel.Fylo sex, NameType nameType, string nominative, string genitive,
        string accusative)
    {
        Fylo = sex;
        NameType = nameType;
        Nominative = nominative;
        Genitive = genitive;
        Accusative = accusative;
    }
}

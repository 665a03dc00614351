/*
 * Declines a Greek name into nominative, genitive and accusative by suffix replacement.
 * GetDeclension trims the input, and MatchEnding picks the first table entry of the same Fylo and
 * NameType whose nominative ends the input. ApplyEnding then swaps that suffix for the entry's
 * genitive and accusative suffixes.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;

namespace FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;

public static class NameDeclensionEngine
{
    private static List<NameEnding>? _endings;
    private static readonly object _endingsLock = new();
    /// <summary>
    /// First-name entries go before last-name entries, but MatchEnding filters by NameType, so only
    /// the order within each type's own run matters.
    /// </summary>
    public static List<NameEnding>? NameEndings
    {
        get
        {
            // An empty list is rebuilt as well as a null one, so a cleared list refills on next
            // read. The lock keeps concurrent first reads from seeing a list half filled.
            lock (_endingsLock)
            {
                if (_endings == null || _endings.Count == 0)
                {
                    _endings = new List<NameEnding>();
                    _endings.AddRange(EndingDictionary.FirstNameEndings);
                    _endings.AddRange(EndingDictionary.LastNameEndings);
                }

                return _endings;
            }
        }
    }

    public static NameDeclension GetDeclension(string input, Fylo fylo, NameType nameType, bool getProperCased = true)
    {
        if (string.IsNullOrWhiteSpace(input))
        {
            return new NameDeclension();
        }

        // Surrounding spaces are dropped so the stem cut lines up with the trimmed match.
        input = input.Trim();
        var matchedNameEnding = MatchEnding(input, fylo, nameType);
        return ApplyEnding(input, matchedNameEnding, getProperCased);
    }

    /// <summary>
    /// Compares case-insensitively through ToLower. It returns false when the ending is longer than
    /// the input, which also keeps the Substring start from going negative.
    /// </summary>
    private static bool CompareStrings(string dicStr, string inputStr)
    {
        var dicLwrString = dicStr.Trim().ToLower();
        var inLwrString = inputStr.Trim().ToLower();

        if (dicLwrString.Length > inLwrString.Length)
        {
            return false;
        }

        var sub = inLwrString.Substring(inLwrString.Length - dicLwrString.Length, dicLwrString.Length);
        // Only the input's tail passes through ReplaceLastGreekSigma; the dictionary side is
        // compared as written.
        var subLwrString = StringExtensions.ReplaceLastGreekSigma(sub);
        return dicLwrString == subLwrString;
    }

    private static NameEnding? MatchEnding(string input, Fylo fylo, NameType nameType)
    {
        // The getter never returns null, so the null-forgiving operator holds; no matching entry
        // yields null.
        return NameEndings!
            .Where(nameEnding =>
                nameEnding is not null &&
                fylo == nameEnding.Fylo &&
                nameType == nameEnding.NameType)
            .FirstOrDefault(nameEnding => CompareStrings(nameEnding.Nominative, input));
    }

    private static NameDeclension ApplyEnding(string input, NameEnding? match, bool getProperCased = true)
    {
        var declension = new NameDeclension();
        if (getProperCased)
        {
            input = input.ToProperCase();
        }

        input = StringExtensions.ReplaceLastGreekSigma(input);

        if (match != null)
        {
            // Endings are uppercased only when the whole input is uppercase, so an all-caps name
            // stays all-caps.
            var allInputUpper = input.IsAllUpper();

            var genEnding = allInputUpper ? match.Genitive.ToUpper() : match.Genitive;
            var accEnding = allInputUpper ? match.Accusative.ToUpper() : match.Accusative;

            declension.Nominative = input;
            // The stem is the input minus the matched nominative's length. E.g. the male first
            // name "Νίκος" (5 letters) matches "ος", leaving "Νίκ", so the genitive is "Νίκου" and
            // the accusative "Νίκο".
            declension.Genitive = input.Substring(0, input.Length - match.Nominative.Length) + genEnding;
            declension.Accusative = input.Substring(0, input.Length - match.Nominative.Length) + accEnding;
        }
        else
        {
            declension.Nominative = input;
            declension.Genitive = input;
            declension.Accusative = input;
        }

        return declension;
    }
}

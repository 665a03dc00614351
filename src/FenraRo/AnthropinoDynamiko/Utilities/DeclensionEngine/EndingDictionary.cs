/*
 * Holds the Greek name-ending table that the declension engine matches against. Each entry pairs a
 * nominative suffix with the genitive and accusative suffixes that replace it, and the entries are
 * split into a first-name list and a last-name list. Both lists are built lazily under one shared
 * lock on first read, and rebuilt whenever found null or empty. NameDeclensionEngine copies both
 * into one list and takes the first entry, in list order, whose nominative ends the input. The
 * order of the Add calls here therefore decides between overlapping suffixes.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;

namespace FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;

internal static class EndingDictionary
{
    /// <summary>
    /// Filled only by InitLastNameEndings; null until the first read of LastNameEndings.
    /// </summary>
    private static List<NameEnding>? _lastNameEndings;
    private static List<NameEnding>? _firstNameEndings;
    /// <summary>
    /// One lock guards both lists, so a first read of either list waits for any build of the other.
    /// </summary>
    private static readonly object _initLock = new();

    public static List<NameEnding> LastNameEndings
    {
        get
        {
            // A null or empty list triggers a full rebuild; the lock keeps concurrent first reads
            // from seeing a list half filled.
            lock (_initLock)
            {
                if (_lastNameEndings == null || _lastNameEndings.Count == 0)
                {
                    InitLastNameEndings();
                }

                return _lastNameEndings;
            }
        }
    }

    public static List<NameEnding> FirstNameEndings
    {
        get
        {
            lock (_initLock)
            {
                if (_firstNameEndings == null || _firstNameEndings.Count == 0)
                {
                    InitFirstNameEndings();
                }

                return _firstNameEndings;
            }
        }
    }

    /// <summary>
    /// Every last-name entry is for Fylo.Arren, so a last name with any other Fylo finds no match
    /// and the engine returns it unchanged in all three cases.
    /// </summary>
    private static void InitLastNameEndings()
    {
        _lastNameEndings = new List<NameEnding>();

        // Accented and unaccented endings get separate entries because matching lowercases both
        // sides but then compares characters exactly; e.g. "ας" does not match a name ending in
        // "άς".
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ας", "α", "α"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "άς", "ά", "ά"));

        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ες", "ε", "ε"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ές", "έ", "έ"));

        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ης", "η", "η"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ής", "ή", "ή"));

        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ις", "ι", "ι"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ίς", "ί", "ί"));

        // Here the three forms differ: a name ending in "ος" keeps its stem and takes "ου" in the
        // genitive and "ο" in the accusative.
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ος", "ου", "ο"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ός", "ού", "ό"));

        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ου", "ου", "ου"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ού", "ού", "ού"));

        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "υς", "υ", "υ"));
        _lastNameEndings.Add(new NameEnding(Fylo.Arren, NameType.LastName, "ύς", "ύ", "ύ"));
    }

    /// <summary>
    /// Male entries come first, then female ones. The engine filters by Fylo before matching, so
    /// the two groups never compete, but within a group an earlier suffix wins whenever both it and
    /// a later one end the input.
    /// </summary>
    private static void InitFirstNameEndings()
    {
        _firstNameEndings = new List<NameEnding>();

        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ας", "α", "α"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ης", "η", "η"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "της", "τη", "τη"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ες", "ε", "ε"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ους", "ου", "ου"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ος", "ου", "ο"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ίς", "ί", "ί"));
        // The replacement is longer than the nominative suffix: the stem gets "ίωνος" or "ίωνα",
        // so the genitive grows by two letters and the accusative by one.
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ίων", "ίωνος", "ίωνα"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ις", "ι", "ι"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ου", "ου", "ου"));

        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "άς", "ά", "ά"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ής", "ή", "ή"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "τής", "τή", "τή"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ές", "έ", "έ"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ούς", "ού", "ού"));
        _firstNameEndings.Add(new NameEnding(Fylo.Arren, NameType.FirstName, "ός", "ού", "ό"));

        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "α", "ας", "α"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "η", "ης", "η"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ω", "ως", "ω"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ος", "ου", "ο"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ου", "ους", "ου"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ε", "ες", "ε"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ους", "ου", "ου"));
        // The genitive and accusative add a "δ": a female first name ending in "ις" gives the stem
        // plus "ιδος" and the stem plus "ιδα".
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ις", "ιδος", "ιδα"));

        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ά", "άς", "ά"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ή", "ής", "ή"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ώ", "ώς", "ώ"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ός", "ού", "ό"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ού", "ούς", "ού"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "έ", "ές", "έ"));
        _firstNameEndings.Add(new NameEnding(Fylo.Thily, NameType.FirstName, "ούς", "ού", "ού"));
    }
}

/*
 * Checks NameDeclensionEngine.GetDeclension, which returns the nominative, genitive and accusative
 * of a Greek name for a gender and a name type. Every case goes through AssertDeclension, which
 * compares all three forms at once. The cases cover endings by gender and name type, blank input,
 * a name with no matching ending, and casing as set by the optional fourth argument. The last case
 * covers a final sigma typed as a medial σ.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;

namespace Organogramma.Tests;

public class DeclensionTests
{
	private static void AssertDeclension(NameDeclension declension, string nominative, string genitive, string accusative)
	{
		Assert.Equal(nominative, declension.Nominative);
		Assert.Equal(genitive, declension.Genitive);
		Assert.Equal(accusative, declension.Accusative);
	}

	[Fact]
	public void DeclinesByGenderAndNameType()
	{
		AssertDeclension(NameDeclensionEngine.GetDeclension("Γιώργος", Fylo.Arren, NameType.FirstName),
		                 "Γιώργος", "Γιώργου", "Γιώργο");
		AssertDeclension(NameDeclensionEngine.GetDeclension("Μαρία", Fylo.Thily, NameType.FirstName),
		                 "Μαρία", "Μαρίας", "Μαρία");
		AssertDeclension(NameDeclensionEngine.GetDeclension("Ντορέ", Fylo.Thily, NameType.FirstName),
		                 "Ντορέ", "Ντορές", "Ντορέ");
		AssertDeclension(NameDeclensionEngine.GetDeclension("Παπαδόπουλος", Fylo.Arren, NameType.LastName),
		                 "Παπαδόπουλος", "Παπαδόπουλου", "Παπαδόπουλο");
		// Feminine last names have no endings, so they stay as they are.
		AssertDeclension(NameDeclensionEngine.GetDeclension("Παπαδοπούλου", Fylo.Thily, NameType.LastName),
		                 "Παπαδοπούλου", "Παπαδοπούλου", "Παπαδοπούλου");
	}

	[Fact]
	public void BlankInputGivesNoForms()
	{
		// Whitespace-only input leaves all three forms null, not empty and not echoed back.
		AssertDeclension(NameDeclensionEngine.GetDeclension("  ", Fylo.Arren, NameType.FirstName), null!, null!, null!);
	}

	[Fact]
	public void NameWithNoMatchingEndingRepeatsInput()
	{
		// Ελισάβετ matches no ending, so every form repeats the input unchanged.
		AssertDeclension(NameDeclensionEngine.GetDeclension("Ελισάβετ", Fylo.Thily, NameType.FirstName),
		                 "Ελισάβετ", "Ελισάβετ", "Ελισάβετ");
	}

	[Fact]
	public void CasingFollowsGetProperCased()
	{
		// With the fourth argument false the upper-case input keeps its casing. By default the
		// forms are proper-cased, and no accent is added, so ΓΙΩΡΓΟΣ comes back as Γιωργος.
		AssertDeclension(NameDeclensionEngine.GetDeclension("ΓΙΩΡΓΟΣ", Fylo.Arren, NameType.FirstName, false),
		                 "ΓΙΩΡΓΟΣ", "ΓΙΩΡΓΟΥ", "ΓΙΩΡΓΟ");
		AssertDeclension(NameDeclensionEngine.GetDeclension("ΓΙΩΡΓΟΣ", Fylo.Arren, NameType.FirstName),
		                 "Γιωργος", "Γιωργου", "Γιωργο");
		// Proper-casing works per word, and only the last word is declined: "άννα μαρία" gives
		// "Άννα Μαρία" and the genitive "Άννα Μαρίας".
		AssertDeclension(NameDeclensionEngine.GetDeclension("άννα μαρία", Fylo.Thily, NameType.FirstName),
		                 "Άννα Μαρία", "Άννα Μαρίας", "Άννα Μαρία");
	}

	[Fact]
	public void FinalSigmaTypedAsMedialStillMatches()
	{
		// A trailing medial σ is still matched as an ending, and the nominative comes back with a
		// final ς.
		AssertDeclension(NameDeclensionEngine.GetDeclension("Νίκοσ", Fylo.Arren, NameType.FirstName, false),
		                 "Νίκος", "Νίκου", "Νίκο");
	}
}

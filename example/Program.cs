/*
 * Builds a small unit tree in memory and prints the staff that a signed-in user may file leave
 * requests for. Each printed line also shows the genitive of that person's first name. The staff
 * objects go into units, and the units into NTree nodes. The tree and the user go to
 * GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias. Each person it returns goes to
 * NameDeclensionEngine.GetDeclension.
 */
using FenraRo.AnthropinoDynamiko.DataCollections;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.Interfaces;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine;
using FenraRo.AnthropinoDynamiko.Utilities.DeclensionEngine.Models;

// A directorate with one department under it, each with its staff.
var dieuthinsi = new MonadaMeErgazomenousDto { Id = 1, Titlos = "Διεύθυνση Διοικητικού", PathId = "1" };
dieuthinsi.Ergazomenoi.Add(new ErgazomenosMeThesiBaseDto
	{ Id = 10, Eponimo = "Παπαδόπουλος", Onoma = "Γιώργος", OnomaPatros = "Νικόλαος", Afm = "123456789", Fylo = Fylo.Arren });
var tmima = new MonadaMeErgazomenousDto { Id = 2, Titlos = "Τμήμα Προσωπικού", PathId = "1.2" };
tmima.Ergazomenoi.Add(new ErgazomenosMeThesiBaseDto
	{ Id = 11, Eponimo = "Γεωργίου", Onoma = "Μαρία", OnomaPatros = "Ιωάννης", Fylo = Fylo.Thily });

var dieuthinsiNode = new NTree<MonadaMeErgazomenousDto> { NodeData = dieuthinsi };
dieuthinsiNode.Children.Add(new NTree<MonadaMeErgazomenousDto> { NodeData = tmima });
// The root carries an empty unit and holds the directorate as its only child, so the units sit one
// level below the tree that is passed in.
var organogramma = new NTree<MonadaMeErgazomenousDto> { NodeData = new MonadaMeErgazomenousDto() };
organogramma.Children.Add(dieuthinsiNode);

// The calling program hands in the signed-in user.
var aiton = new AppUser
{
	PermissionToSubmitAdeies = PermissionToSubmitAdeies.IncludingSubordinates,
	MonadesTopothetimenosIds = new[] { 1 }
};

Console.WriteLine("Staff the user may file leave requests for:");
foreach (ErgazomenosMeThesiBaseDto ergazomenos in
         OrganogrammaExtensions.GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(aiton, organogramma))
{
	// Fylo is nullable, so a person with no gender set is declined here as masculine.
	NameDeclension onoma = NameDeclensionEngine.GetDeclension(ergazomenos.Onoma, ergazomenos.Fylo ?? Fylo.Arren,
	                                                           NameType.FirstName);
	Console.WriteLine($"{ergazomenos.PerigrafiForUI} - genitive of first name: {onoma.Genitive}");
}

class AppUser : IAppUserDto
{
	public PermissionToSubmitAdeies PermissionToSubmitAdeies { get; set; }
	/// <summary>
	/// Defaults to an empty array, so a user built without units holds no ids rather than null.
	/// </summary>
	public int[] MonadesTopothetimenosIds { get; set; } = Array.Empty<int>();
}

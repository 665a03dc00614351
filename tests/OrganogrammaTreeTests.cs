/*
 * Runs the unit-tree helpers over a fixed four-node tree: a root over A, which is over B, and over
 * C, which belongs to another organogramma. Papas is placed in both A and C, so collecting staff
 * tests duplicate removal. xUnit creates a new instance for every test, so the field initialisers
 * and the constructor give each test a fresh tree. The tests cover person descriptions, finding
 * units by id, the subordinate check by PathId, collecting staff, and choosing staff by the user's
 * leave-request permission.
 */
using FenraRo.AnthropinoDynamiko.DataCollections;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.Interfaces;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

namespace Organogramma.Tests;

public class OrganogrammaTreeTests
{
	private class AppUser : IAppUserDto
	{
		public PermissionToSubmitAdeies PermissionToSubmitAdeies { get; set; }
		public int[] MonadesTopothetimenosIds { get; set; } = Array.Empty<int>();
	}

	private static readonly ErgazomenosMeThesiBaseDto Papas = new() { Id = 10, Eponimo = "Παπάς", Onoma = "Νίκος" };
	private static readonly ErgazomenosMeThesiBaseDto Georgiou = new() { Id = 11, Eponimo = "Γεωργίου", Onoma = "Μαρία" };
	private static readonly ErgazomenosMeThesiBaseDto Nikolaou = new() { Id = 12, Eponimo = "Νικολάου", Onoma = "Άννα" };

	// Root -> A (1) -> B (2); root -> C (3), of another organogramma. Papas is placed in A and C.
	private readonly NTree<MonadaMeErgazomenousDto> root = Node(0, "", 1);
	private readonly NTree<MonadaMeErgazomenousDto> a = Node(1, "1", 1, Papas);
	private readonly NTree<MonadaMeErgazomenousDto> b = Node(2, "1.2", 1, Georgiou);
	private readonly NTree<MonadaMeErgazomenousDto> c = Node(3, "3", 2, Nikolaou, Papas);

	public OrganogrammaTreeTests()
	{
		root.Children.Add(a);
		a.Children.Add(b);
		root.Children.Add(c);
	}

	/// <summary>
	/// Builds an unlinked node whose unit carries the given id, path, organogramma and staff. The
	/// constructor then links the nodes.
	/// </summary>
	private static NTree<MonadaMeErgazomenousDto> Node(int id, string pathId, int organogrammaId,
	                                                   params ErgazomenosMeThesiBaseDto[] ergazomenoi)
	{
		var monada = new MonadaMeErgazomenousDto { Id = id, PathId = pathId, OrganogrammaId = organogrammaId };
		foreach (var ergazomenos in ergazomenoi)
		{
			monada.Ergazomenoi.Add(ergazomenos);
		}

		return new NTree<MonadaMeErgazomenousDto> { NodeData = monada };
	}

	private static int[] Ids(IEnumerable<ErgazomenosMeThesiBaseDto> ergazomenoi) => ergazomenoi.Select(e => e.Id).ToArray();

	[Fact]
	public void DescribesPerson()
	{
		var person = new ErgazomenosMinimalDto { Eponimo = "Παπάς", Onoma = "Νίκος", OnomaPatros = "Γιώργος", Afm = "123456789" };
		// The father's name goes in parentheses and the tax number in brackets after the names.
		Assert.Equal("Παπάς Νίκος (Γιώργος) [Α.Φ.Μ: 123456789]", person.GetErgazomenosDescription());
		// A whitespace father's name is left out together with its parentheses.
		Assert.Equal("Παπάς Νίκος", new ErgazomenosDto { Eponimo = "Παπάς", Onoma = "Νίκος", OnomaPatros = " " }.PerigrafiForUI);
		// Called on a null person, the extension method returns null instead of throwing.
		Assert.Null(((ErgazomenosMinimalDto)null!).GetErgazomenosDescription());
	}

	[Fact]
	public void FindsUnitsInTree()
	{
		Assert.Same(b, root.FindMonadaInTree(2));
		Assert.Same(c, root.FindMonadaInTree(3));
		// The root's own unit has Id 0, yet it is not found, so the search matches only nodes
		// below the root.
		Assert.Null(root.FindMonadaInTree(0));
		// Id 99 matches no unit and is skipped; the others come back in the order asked.
		Assert.Equal(new[] { b, c }, root.FindMonadesInTree(new[] { 2, 99, 3 }));
		Assert.True(a.NodeData.IsMonadaIfistameni(b.NodeData));
		// A unit counts as under itself. By PathId, B (1.2) is under A (1), but not the other way
		// round.
		Assert.True(a.NodeData.IsMonadaIfistameni(a.NodeData));
		Assert.False(b.NodeData.IsMonadaIfistameni(a.NodeData));
	}

	[Fact]
	public void CollectsStaffOnce()
	{
		// Papas sits in A and C but appears once. With true, B's staff under A are included; with
		// false, only the listed units count.
		Assert.Equal(new[] { 10, 11, 12 }, Ids(OrganogrammaExtensions.GetAllErgazomenousFromMonades(new[] { a, c }, true)));
		Assert.Equal(new[] { 10, 12 }, Ids(OrganogrammaExtensions.GetAllErgazomenousFromMonades(new[] { a, c }, false)));

		var ergazomenoi = new List<ErgazomenosMeThesiBaseDto>();
		OrganogrammaExtensions.RecursiveGetErgazomenousFromTree(root.Children, ergazomenoi);
		Assert.Equal(new[] { 10, 11, 12 }, Ids(ergazomenoi));

		// Restricting to organogramma 1 drops C's Nikolaou. With false, B drops out as well,
		// leaving Papas.
		Assert.Equal(new[] { 10, 11 }, Ids(OrganogrammaExtensions.GetAllErgazomenousInOrganogrammaTree(root, 1, true)));
		Assert.Equal(new[] { 10 }, Ids(OrganogrammaExtensions.GetAllErgazomenousInOrganogrammaTree(root, 1, false)));
	}

	[Fact]
	public void LeaveRequestStaffFollowsPermission()
	{
		var aiton = new AppUser { MonadesTopothetimenosIds = new[] { 1 } };
		// With the permission unset, neither enum member matches, so nobody is returned.
		Assert.Empty(OrganogrammaExtensions.GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(aiton, root));

		aiton.PermissionToSubmitAdeies = PermissionToSubmitAdeies.SpecificUnits;
		// SpecificUnits gives only the staff of the user's own unit A. IncludingSubordinates below
		// adds B's staff.
		Assert.Equal(new[] { 10 }, Ids(OrganogrammaExtensions.GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(aiton, root)));

		aiton.PermissionToSubmitAdeies = PermissionToSubmitAdeies.IncludingSubordinates;
		Assert.Equal(new[] { 10, 11 }, Ids(OrganogrammaExtensions.GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(aiton, root)));

		// A null user gives an empty result rather than an exception.
		Assert.Empty(OrganogrammaExtensions.GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(null!, root));
	}
}

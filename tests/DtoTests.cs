/*
 * Exercises the data contracts without any storage. It checks display texts built from post and
 * placement fields, and enum captions read from Description attributes. It checks JSON that
 * carries an inclusive EosKai in place of the exclusive Eos, and defaults filled in when JSON
 * omits a field. It also covers filter emptiness, the length rule on Perigrafi, identity and
 * hashing of staff, the unit copy constructor, and start-up registration of domain types into the
 * shared static collections.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using FenraRo.AnthropinoDynamiko.Abstractions;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;
using FenraRo.AnthropinoDynamiko.ProsopikoApp.DomainLogic;
using FenraRo.AnthropinoDynamiko.Utilities;
using FenraRo.Core.Extensions;
using Newtonsoft.Json;

namespace Organogramma.Tests;

public class DtoTests
{
	[Fact]
	public void DisplayTextsOfPostsAndPlacements()
	{
		// Fixing the culture keeps the dates in the expected strings independent of the machine
		// running the tests.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		var thesi = new ThesiErgazomenouDto
		{
			ErgazomenosEponimo = "Παπάς", ErgazomenosOnoma = "Νίκος", ErgazomenosOnomaPatros = "Γιώργος", Thesi = "Υπάλληλος",
			Typos = TyposThesis.Organiki, Proistamenou = true, Epoptis = true, Apo = new DateTime(2024, 2, 1)
		};
		// Episimi is left unset yet the text says Ανεπίσημη. The entries come in the order: type,
		// official status, Προισταμένου, Επόπτη.
		Assert.Equal("Οργανική, Ανεπίσημη, Προισταμένου, Επόπτη", thesi.XaraktiristikaThesis);
		Assert.Equal("Παπάς Νίκος (Γιώργος): Υπάλληλος", thesi.ThesiFullDescription);
		// ToString adds the start date and, with no end date set, an asterisk after the dash.
		Assert.Equal("Παπάς Νίκος (Γιώργος): Υπάλληλος 01/02/2024 - * Οργανική, Ανεπίσημη, Προισταμένου, Επόπτη",
		             thesi.ToString());
		// With no type, the first flag opens the list without a separator.
		Assert.Equal("Αιρετού", new ThesiErgazomenouDto { Episimi = true, Airetou = true }.XaraktiristikaThesis);

		var topothetisi = new TopothetisiDto
		{
			Eponimo = "Παπάς", Onoma = "Νίκος", OnomaPatros = "Γιώργος", Thesi = "Υπάλληλος", Apo = new DateTime(2024, 2, 1),
			TyposThesis = TyposThesis.KeniEisagisMonadsas, ThesiEpisimi = false, ThesiEpopti = true, ThesiAiretou = false,
			ThesiId = 5, MonadaKodikos = "A1", MonadaRootPath = "Δήμος / Διεύθυνση", Monada = "Τμήμα", Scholia = "Σχόλιο"
		};
		// KeniEisagisMonadsas adds no type entry, and ThesiAiretou false adds nothing, so only the
		// official status and Επόπτη remain.
		Assert.Equal("Ανεπίσημη, Επόπτη", topothetisi.XaraktiristikaThesis);
		// The code goes in parentheses before the root path, and the unit title is joined with " /
		// ".
		Assert.Equal("(A1)Δήμος / Διεύθυνση / Τμήμα", topothetisi.MonadaDescriptionForUI);
		// Where ToString showed an asterisk, this text leaves the slot after the dash empty,
		// giving two spaces before the entries.
		Assert.Equal("Παπάς Νίκος (Γιώργος): Υπάλληλος 01/02/2024 -  Ανεπίσημη, Επόπτη", topothetisi.TopothetisiFullDescription);
		topothetisi.ThesiId = null;
		// Once ThesiId is null the unit text gives way to Scholia.
		Assert.Equal("Σχόλιο", topothetisi.MonadaDescriptionForUI);
		topothetisi.TyposThesis = TyposThesis.Prosopopagis;
		topothetisi.ThesiEpisimi = null;
		// A null ThesiEpisimi drops the official-status entry entirely, whereas false showed
		// Ανεπίσημη.
		Assert.Equal("Προσωποπαγής/Προσωρινή, Επόπτη", topothetisi.XaraktiristikaThesis);

		var tomeas = new TomeasDto { KatigoriaEkpaidefsis = KatigoriaEkpaidefsis.PE, Perigrafi = "Πληροφορικής", KodikosTaldevel = "10" };
		Assert.Equal("ΠΕ - Πληροφορικής (Κ.Ε: 10)", tomeas.CombinedPerigrafi);

		// A null SendStatus gives a null description rather than empty text.
		Assert.Equal("Αποτυχία Αποστολής", new NotificationEmailBaseDto { SendStatus = NotificationSendStatus.Failed }.SendStatusDescription);
		Assert.Null(new NotificationEmailBaseDto().SendStatusDescription);
	}

	[Fact]
	public void EnumCaptionsAreTheirDescriptions()
	{
		Assert.Equal("Θήλυ", Fylo.Thily.GetDescription());
		Assert.Equal("Θήλυ", Fylo.Thily.ToDescription());
		Assert.Equal("Κενή εισαγωγής μονάδας", EnumHelper.GetDescription(TyposThesis.KeniEisagisMonadsas));
		// Only non-emptiness is checked for this caption.
		Assert.NotEmpty(ApografiExcelType.GoneisGrafeiouKatanomiDiathesimotitas.GetDescription());
		// A member without a caption, and a value that is no member, give empty text.
		Assert.Equal("", ProsopikoViewMode.TopothetiseisTheseisEfthinis.GetDescription());
		Assert.Equal("", ((TyposThesis)0).GetDescription());
	}

	[Theory]
	[InlineData(typeof(ErgazomenosMeThesiDto))]
	[InlineData(typeof(ThesiErgazomenouDto))]
	[InlineData(typeof(OrganogrammaVersionDto))]
	[InlineData(typeof(OrganogrammaFasiDto))]
	public void JsonCarriesInclusiveEosKaiInPlaceOfEos(Type type)
	{
		// Both keys are present and disagree: Eos says 2030 while EosKai says 31 May 2024.
		const string json = "{\"Eos\":\"2030-01-01T00:00:00\",\"EosKai\":\"2024-05-31T00:00:00\"}";
		object[] dtos =
		{
			JsonConvert.DeserializeObject(json, type)!,
			System.Text.Json.JsonSerializer.Deserialize(json, type)!
		};
		foreach (object dto in dtos)
		{
			// For both serializers, Eos ends up one day after EosKai (1 June 2024), so the 2030
			// value given for Eos is not kept.
			Assert.Equal(new DateTime(2024, 6, 1), type.GetProperty("Eos")!.GetValue(dto));
			foreach (string written in new[] { JsonConvert.SerializeObject(dto), System.Text.Json.JsonSerializer.Serialize(dto, type) })
			{
				Assert.Contains("\"EosKai\":\"2024-05-31T00:00:00\"", written);
				// The search text includes the closing quote, so it does not match "EosKai" and
				// shows that Eos is never written out.
				Assert.DoesNotContain("\"Eos\"", written);
			}
		}

		var ergazomenos = new ErgazomenosMeThesiDto();
		Assert.Null(ergazomenos.EosKai);
		ergazomenos.EosKai = new DateTime(2024, 12, 31);
		// Eos is derived as EosKai plus one day, so 31 Dec 2024 becomes 1 Jan 2025 across the year
		// boundary.
		Assert.Equal(new DateTime(2025, 1, 1), ergazomenos.Eos);
		ergazomenos.EosKai = null;
		Assert.Null(ergazomenos.Eos);
	}

	[Fact]
	public void ReadsRequestsAndSeedsFromJson()
	{
		// Fylo is read from its number, here 2 for Thily. Lists missing from the JSON come back
		// empty, not null, as the Assert.Empty checks below show.
		var seed = JsonConvert.DeserializeObject<OrganogrammaSeedDto>(
			"{\"Perigrafi\":\"Δήμος\",\"Foreas\":{\"Titlos\":\"Δήμος\",\"Monades\":[{\"Titlos\":\"Διεύθυνση\"," +
			"\"Ergazomenoi\":[{\"Eponimo\":\"Παπάς\",\"Fylo\":2,\"Thesi\":{\"Titlos\":\"Προϊστάμενος\",\"Proistamenou\":true}}]}]}}")!;
		MonadaSeedDto dieuthinsi = Assert.Single(seed.Foreas.Monades);
		ErgazomenosSeedDto ergazomenos = Assert.Single(dieuthinsi.Ergazomenoi);
		Assert.Equal(Fylo.Thily, ergazomenos.Fylo);
		Assert.True(ergazomenos.Thesi.Proistamenou);
		Assert.Empty(seed.ErgazomenoiXorisThesi);
		Assert.Empty(seed.Foreas.Ergazomenoi);
		Assert.Empty(dieuthinsi.Monades);

		// With ExcelType absent it defaults to GoneisGrafeiouKatanomiDiathesimotitas. Newtonsoft
		// reads the byte array from base64 text.
		var excel = JsonConvert.DeserializeObject<CreateOrgApografisExcelRequestDto>("{\"OrganogrammaId\":5,\"ExcelFile\":{\"Content\":\"AQI=\"}}")!;
		Assert.Equal(ApografiExcelType.GoneisGrafeiouKatanomiDiathesimotitas, excel.ExcelType);
		Assert.Equal(new byte[] { 1, 2 }, excel.ExcelFile.Content);
		Assert.Equal(ApografiExcelType.LatestOrgVersionXorisErgazomenous,
		             JsonConvert.DeserializeObject<CreateOrgApografisExcelRequestDto>("{\"ExcelType\":2}")!.ExcelType);

		var goneis = JsonConvert.DeserializeObject<GoneisMonadasRequest>("{\"MonadaId\":3}")!;
		Assert.Equal(3, goneis.MonadaId);
		Assert.Null(goneis.OnDate);

		// A date-only string parses to midnight of that day.
		var ergazomenoi = JsonConvert.DeserializeObject<ErgazomenoiWithDateRequest>("{\"OnDate\":\"2024-03-01\",\"ErgazomenoiIds\":[1,2]}")!;
		Assert.Equal(new DateTime(2024, 3, 1), ergazomenoi.OnDate);
		Assert.Equal(new[] { 1, 2 }, ergazomenoi.ErgazomenoiIds);
	}

	[Fact]
	public void SearchFilters()
	{
		// Names made only of whitespace still count as empty filters, while a date alone makes the
		// filter non-empty.
		Assert.True(new OrganogrammaFiltersDto { Eponimo = " " }.IsEmpty);
		Assert.True(new OrganogrammaFiltersDto { Onoma = " " }.IsEmpty);
		Assert.False(new OrganogrammaFiltersDto { Onoma = "Νίκος" }.IsEmpty);
		Assert.False(new OrganogrammaFiltersDto { Apo = DateTime.Today }.IsEmpty);

		// The collection initializers add to lists the object already holds, so these lists are
		// never null.
		var filters = new OrganogrammaFiltersDto { MonadesIds = { 1 }, MonadesMeYpagomenesIds = { 1, 2 } };
		Assert.False(filters.IsEmpty);
		Assert.Equal(new[] { 1 }, filters.PragmatikaEpilegmenesMonades);
		filters.MeYpagomenesMonades = true;
		Assert.Equal(new[] { 1, 2 }, filters.PragmatikaEpilegmenesMonades);
	}

	private static List<ValidationResult> Validate(string? perigrafi)
	{
		var results = new List<ValidationResult>();
		// The null-forgiving operator lets a null Perigrafi reach the validator.
		var dto = new OrganogrammaDto { Perigrafi = perigrafi! };
		Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
		return results;
	}

	[Fact]
	public void OrganogrammaPerigrafiIsRequiredWithinLength()
	{
		// Lengths 3 to 250 pass, both ends inclusive. A null value fails on the Perigrafi member,
		// and 2 or 251 characters give the same message.
		Assert.Empty(Validate("Δήμ"));
		Assert.Empty(Validate(new string('α', 250)));
		Assert.Equal(nameof(OrganogrammaDto.Perigrafi), Assert.Single(Validate(null)).MemberNames.Single());
		const string message = "*Το πεδίο περιγραφή είναι απαραίτητο (ελάχιστοι χαρακτήρες: 3 & μέγιστοι: 250)";
		Assert.Equal(message, Assert.Single(Validate("Δή")).ErrorMessage);
		Assert.Equal(message, Assert.Single(Validate(new string('α', 251))).ErrorMessage);
	}

	[Fact]
	public void StaffIdentity()
	{
		// Equality goes by Id alone, so two staff with Id 7 and different Afm are equal.
		Assert.Equal(new ErgazomenosDto { Id = 7, Afm = "1" }, new ErgazomenosDto { Id = 7, Afm = "2" });
		Assert.NotEqual(new ErgazomenosDto { Id = 7 }, new ErgazomenosDto { Id = 8 });
		Assert.Equal(7.GetHashCode(), new ErgazomenosDto { Id = 7, Afm = "1" }.GetHashCode());
		// With Id unset, the hash falls back to that of Afm.
		Assert.Equal("123".GetHashCode(), new ErgazomenosDto { Afm = "123", Onoma = "Νίκος" }.GetHashCode());

		var birth = new DateTime(1980, 2, 1);
		// A whitespace Afm falls back again, to a hash built from surname, name and birth date.
		// The derived type gives the same value, and a one-day change in birth date gives a
		// different one.
		Assert.Equal(new ErgazomenosDto { Eponimo = "Παπάς", Onoma = "Νίκος", ImerominiaGennisis = birth }.GetHashCode(),
		             new ErgazomenosMeThesiDto { Eponimo = "Παπάς", Onoma = "Νίκος", Afm = " ", ImerominiaGennisis = birth }.GetHashCode());
		Assert.NotEqual(new ErgazomenosDto { Eponimo = "Παπάς", Onoma = "Νίκος", ImerominiaGennisis = birth }.GetHashCode(),
		                new ErgazomenosDto { Eponimo = "Παπάς", Onoma = "Νίκος", ImerominiaGennisis = birth.AddDays(1) }.GetHashCode());
	}

	[Fact]
	public void UnitWithParentCopiesUnit()
	{
		var monada = new MonadaDto { Id = 4, Titlos = "Τμήμα", Kodikos = "A1", OrganogrammaId = 2, Email = "t@d.gr", SeiraEmfanisis = 3, RootPath = "1.4" };
		var copy = new MonadaMeGoneaDto(monada);
		// The 3u shows SeiraEmfanisis is unsigned.
		Assert.Equal((4, "Τμήμα", "A1", 2, "t@d.gr", 3u), (copy.Id, copy.Titlos, copy.Kodikos, copy.OrganogrammaId, copy.Email, copy.SeiraEmfanisis));
		Assert.Equal("1.4", copy.RootPath);
		// The copy shares the same Theseis list instead of holding its own, and GoneasId is left
		// null.
		Assert.Same(monada.Theseis, copy.Theseis);
		Assert.Null(copy.GoneasId);
	}

	[Fact]
	public void RegistersDomainTypesOnlyWhenEmpty()
	{
		// DomainTypes is static and lives for the whole test run, so this check expects no other
		// code to have set it first.
		Assert.Empty(DomainTypesCollection<DmsDomainType>.DomainTypes);
		OrganogrammaDmsDomainTypes.InitializeOrganogrammaDmsDomainTypes();
		Assert.IsType<OrganogrammaDmsDomainTypes>(DomainTypesCollection<DmsDomainType>.DomainTypes);

		var registered = new DomainTypesCollection<DmsDomainType>(new[] { new DmsDomainType() });
		DomainTypesCollection<DmsDomainType>.DomainTypes = registered;
		// A second initialisation leaves a collection already in place untouched.
		OrganogrammaDmsDomainTypes.InitializeOrganogrammaDmsDomainTypes();
		Assert.Same(registered, DomainTypesCollection<DmsDomainType>.DomainTypes);

		OrganogrammaEkkremotitaDomainTypes.InitializeOrganogrammaEkkremotitaDomainTypes();
		OrganogrammaEmailNotificationDomainTypes.InitializeOrganogrammaEmailNotificationDomainTypes();
		OrganogrammaNotificationJobDomainTypes.InitializeOrganogrammaNotificationJobDomainTypes();
		OrganogrammaReportDomainTypes.InitializeOrganogrammaReportDomainTypes();
		// The report initialiser leaves the report collection with no entries.
		Assert.Empty(DomainTypesCollection<ReportDomainType>.DomainTypes);
	}
}

/*
 * Declares enums for fixed lists of values; most members carry a Description attribute with Greek
 * label text, and every enum except NotificationSendStatus numbers its members from 1.
 */
using System.ComponentModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

/// <summary>
/// Values are set explicitly, so each member keeps its integer if the members are reordered;
/// because numbering starts at 1, default(ApografiExcelType), which is 0, matches no member.
/// </summary>
public enum ApografiExcelType
{
    [Description("Excel με θέσεις χωρίς εργαζομένους από συγκεκριμένη έκδοση οργανογράμματος")]
    SpecificOrgVersionXorisErgazomenous = 1,

    [Description("Excel με θέσεις χωρίς εργαζομένους από την τελευταία επικαιροποιημένη έκδοση οργανογράμματος")]
    LatestOrgVersionXorisErgazomenous = 2,

    [Description("Excel με θέσεις και εργαζομένους από την τελευταία επικαιροποιημένη έκδοση οργανογράμματος")]
    LatestOrgVersionWithErgazomenous = 3,

    [Description("Excel γονέων μονάδων για το γραφείο κατανομής διαθεσιμότητας")]
    GoneisGrafeiouKatanomiDiathesimotitas = 4
}

/// <summary>
/// Has three members, so replacing it with a bool would lose the third value.
/// </summary>
public enum DropdownOption
{
    [Description("Ναι")] Nai = 1,

    [Description("Όχι")] Oxi = 2,

    [Description("Να μην εφαρμοστεί")] NaMinEfarmostei = 3
}

public enum EidosProtokollou
{
    [Description("Εισερχόμενο")] Eiserchomeno = 1,
    [Description("Εξερχόμενο")] Exerchomeno = 2,
    [Description("Οίκοθεν")] Oikothen = 3
}

/// <summary>
/// Numbered 1 to 11 in declaration order; a new member needs an unused value so that existing
/// integers keep their meaning.
/// </summary>
public enum EidosThesisEidikonTheseon
{
    [Description("Γενικός Γραμματέας Δήμου")]
    GenikosGrammateasDimou = 1,
    [Description("Ιδιαίτερος Γραμματέας Δημάρχου")]
    IdiaiterosGrammateasDimarchou = 2,
    [Description("Ειδικός Σύμβουλος")] EidikosSymvoulos = 3,
    [Description("Ειδικός Συνεργάτης")] EidikosSynergatis = 4,
    [Description("Επιστημονικός Συνεργάτης")] EpistimonikosSynergatis = 5,
    [Description("Δικηγόρος Πρωτοδικείου με έμμισθη εντολή")]
    DikigorosProtodikeiouMeEmmisthiEntoli = 6,
    [Description("Πρόσθετοι αστυφύλακες")] ProsthetoiAstyfylakes = 7,
    [Description("Προσωπικό κοιμητηρίων (ιεροψάλτες, νεωκόροι, κλπ)")]
    ProsopikoKoimitirion = 8,
    [Description("Δικηγόρος Εφετείου με έμμισθη εντολή")]
    DikigorosEfeteiouMeEmmisthiEntoli = 9,
    [Description("Δικηγόρος Αρείου Πάγου με έμμισθη εντολή")]
    DikigorosAreiouPagouMeEmmisthiEntoli = 10,
    [Description("Γενικός Διευθυντής")] GenikosDieuthintis = 11
}

public enum EmailTemplateType
{
    [Description("Πρότυπο Layout")]
    Layout = 1,
    [Description("Πρότυπο Περιεχόμενο")]
    Content = 2
}

/// <summary>
/// IProsopo holds Fylo as nullable, so an unknown value is null and stays distinct from Allo.
/// </summary>
public enum Fylo
{
    [Description("Άρρεν")]
    Arren = 1,
    [Description("Θήλυ")]
    Thily = 2,
    [Description("Άλλο")]
    Allo = 3
}

public enum KatastasiErgazomenou
{
    [Description("Ενεργός")]
    Energos = 1,
    [Description("Ανενεργός")]
    Anenergos = 2
}

public enum KatigoriaEkpaidefsis
{
    [Description("ΥΕ")] YE = 1,
    [Description("ΔΕ")] DE = 2,
    [Description("ΤΕ")] TE = 3,
    [Description("ΠΕ")] PE = 4,
    [Description("ΑΝΕΥ")] ANEF = 5
}

/// <summary>
/// Send is 1 here but 2 in NotificationSendStatus, so the two enums cannot be converted into each
/// other by casting their integers.
/// </summary>
public enum NotificationDeliveryStatus
{
    [Description("Στάλθηκε")]
    Send = 1,
    [Description("Απέτυχε")]
    Failed = 2,
    [Description("Παραδόθηκε")]
    Delivered = 3
}

/// <summary>
/// ProsDimiourgiaMinimaton and OloklirosiDimiourgiasMinimaton are 6 and 7, so sorting statuses by
/// their integer places them after Error.
/// </summary>
public enum NotificationJobStatus
{
    [Description("Νέα")]
    Neo = 1,
    [Description("Προς Αποστολή")]
    ProsApostoli = 2,
    [Description("Ολοκληρώθηκε")]
    Oloklirothike = 3,
    [Description("Ολοκληρώθηκε με σφάλματα")]
    OloklirothikeMeSfalmata = 4,
    [Description("Σφάλμα")]
    Error = 5,
    [Description("Προς Δημιουργία Ειδοποιήσεων")]
    ProsDimiourgiaMinimaton = 6,
    [Description("Ολοκλήρωση Δημιουργίας Ειδοποιήσεων")]
    OloklirosiDimiourgiasMinimaton = 7
}

/// <summary>
/// The only enum in this set that starts at 0, so an unset field defaults to NewPending rather than
/// to an undefined value.
/// </summary>
public enum NotificationSendStatus
{
    [Description("Νέο")]
    NewPending = 0,
    [Description("Σε Επεξεργασία")]
    ToBeSend = 1,
    [Description("Απεσταλμένο")]
    Send = 2,
    [Description("Αποτυχία Αποστολής")]
    Failed = 3
}

/// <summary>
/// Unlike the other enums it has no Description attributes, so a lookup of a member's description
/// finds none.
/// </summary>
public enum ProsopikoViewMode
{
    TopothetiseisXorisThesiEfthinis = 1,
    TopothetiseisTheseisEfthinis = 2
}

public enum TopothetisiMode
{
    [Description("Εργαζόμενος Οργανογράμματος")]
    ErgazomenosOrganogramma = 1,
    [Description("Εργαζόμενος Προσωπικού")]
    ErgazomenosProsopiko = 2,
    [Description("Θέση")]
    Thesi = 3
}

public enum TroposEpilogis
{
    [Description("Ανάθεση")] Anathesi = 1,
    [Description("Υπηρεσιακό Συμβούλιο")] YpiresiakoSymvoulio = 2
}

public enum TyposAnaplirosis
{
    [Description("Χειροκίνητη")] Xeirokiniti = 1,
    [Description("Αυτόματη")] Aftomati = 2
}

/// <summary>
/// The labels come from Description, so renaming a member changes its code name but not its
/// Description text.
/// </summary>
public enum TyposThesis
{
    [Description("Οργανική")] Organiki = 1,
    [Description("Προσωποπαγής/Προσωρινή")] Prosopopagis = 2,
    [Description("Κενή εισαγωγής μονάδας")] KeniEisagisMonadsas = 3
}

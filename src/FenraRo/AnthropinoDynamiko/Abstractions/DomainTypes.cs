namespace FenraRo.AnthropinoDynamiko.Abstractions;

// The kinds of domain type that a DomainTypesCollection holds.
public class DmsDomainType
{
}

public class EkkremotitaDomainType
{
}

public class EmailNotificationDomainType
{
}

public class NotificationJobDomainType
{
}

public class ReportDomainType
{
}

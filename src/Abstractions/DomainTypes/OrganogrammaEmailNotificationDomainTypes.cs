/*
 * Specializes the shared DomainTypesCollection base for EmailNotificationDomainType values, adding
 * only a public parameterless constructor and a static initialization method.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using FenraRo.Core;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes;

//Email Notifications
public class OrganogrammaEmailNotificationDomainTypes : DomainTypesCollection<EmailNotificationDomainType>
{
    public OrganogrammaEmailNotificationDomainTypes()
    {
    }

    public static void InitializeOrganogrammaEmailNotificationDomainTypes()
    {
    }
}

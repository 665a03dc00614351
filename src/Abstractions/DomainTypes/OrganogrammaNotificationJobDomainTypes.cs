/*
 * Specializes DomainTypesCollection for NotificationJobDomainType values, adding only a public
 * parameterless constructor and a static initialization method.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;
using FenraRo.Core;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes;

//Notification Job
public class OrganogrammaNotificationJobDomainTypes : DomainTypesCollection<NotificationJobDomainType>
{
    public OrganogrammaNotificationJobDomainTypes()
    {
    }

    public static void InitializeOrganogrammaNotificationJobDomainTypes()
    {
    }
}

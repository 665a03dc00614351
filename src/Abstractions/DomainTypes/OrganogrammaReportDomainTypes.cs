/*
 * Specializes DomainTypesCollection for ReportDomainType values, adding only a public
 * parameterless constructor and a static initialization method.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.Core;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes;

//Reports Job
public class OrganogrammaReportDomainTypes : DomainTypesCollection<ReportDomainType>
{
    public OrganogrammaReportDomainTypes()
    {
    }

    public static void InitializeOrganogrammaReportDomainTypes()
    {
    }
}

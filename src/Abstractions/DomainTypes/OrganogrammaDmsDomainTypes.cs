/*
 * Installs an empty set of DmsDomainType values as the shared static collection of domain types,
 * but only when that collection exists and holds nothing.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes;

public class OrganogrammaDmsDomainTypes : DomainTypesCollection<DmsDomainType>
{
    public static void InitializeOrganogrammaDmsDomainTypes()
    {
        // A null collection gives null here, and null is not equal to 0, so a missing collection
        // stays null; a collection that already has entries is kept as it is.
        if (DomainTypesCollection<DmsDomainType>.DomainTypes?.Count() == 0)
        {
            DomainTypesCollection<DmsDomainType>.DomainTypes = new OrganogrammaDmsDomainTypes()
            {
            };
        }
    }

    public OrganogrammaDmsDomainTypes() : base(new DmsDomainType[] { })
    {

    }

}

/*
 * Specializes DomainTypesCollection for EkkremotitaDomainType values, adding only a public
 * parameterless constructor and a static initialization method.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;
using FenraRo.Core;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.DomainTypes
{
    //Ekkremotita
    public class OrganogrammaEkkremotitaDomainTypes : DomainTypesCollection<EkkremotitaDomainType>
    {
        public OrganogrammaEkkremotitaDomainTypes() { }

        public static void InitializeOrganogrammaEkkremotitaDomainTypes()
        {
        }
    }
}

/*
 * Holds string constants for the API name, the scopes and the server role names, plus a two-member
 * policy enum for read-only or read-write access.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.Abstractions.Authorization;

    
public static class AuthConfig
    {
        public const string ApiName = "FenraRo.Organogramma";
        public const string AuthBasicScope = "FenraRo.Auth.Basic";
        public const string AppAuthServerRole = "TaldevelUser.Organogramma";
        public const string HrAuthServerRole = "TaldevelUser.Hr";
        public const string EmployeeAuthServerRole = "Employee";

        
    }

    public enum OrganogrammaPolicy
    {
        /// <summary>
        /// ReadOnly is 0, so an unset OrganogrammaPolicy value equals ReadOnly.
        /// </summary>
        ReadOnly = 0,
        ReadWrite = 1
    }

    public static class OrganogrammaScopes
    {
        public const string Read = "FenraRo.Organogramma.Read";
        public const string Write = "FenraRo.Organogramma.Write";

        
    }

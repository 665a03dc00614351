namespace FenraRo.AnthropinoDynamiko.DataModel;

/// <summary>
/// Whose leave requests a user may file; starts at 1, so an unset value is neither.
/// </summary>
public enum PermissionToSubmitAdeies
{
    SpecificUnits = 1,
    IncludingSubordinates = 2
}

using FenraRo.AnthropinoDynamiko.DataModel;

namespace FenraRo.AnthropinoDynamiko.Interfaces;

/// <summary>
/// The signed-in user, as the calling program hands it in.
/// </summary>
public interface IAppUserDto
{
    PermissionToSubmitAdeies PermissionToSubmitAdeies { get; set; }
    int[] MonadesTopothetimenosIds { get; set; }
}

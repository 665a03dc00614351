using FenraRo.AnthropinoDynamiko.Utilities;

namespace FenraRo.Core.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// The member's Description text, as EnumHelper.GetDescription gives it.
    /// </summary>
    public static string ToDescription(this Enum value)
    {
        return value.GetDescription();
    }
}

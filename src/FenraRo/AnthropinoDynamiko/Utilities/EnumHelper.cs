using System.ComponentModel;
using System.Reflection;

namespace FenraRo.AnthropinoDynamiko.Utilities;

public static class EnumHelper
{
    /// <summary>
    /// The member's Description text; empty text for a member without one or a value that is no
    /// member.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
        string? name = Enum.GetName(value.GetType(), value);
        if (name == null)
        {
            return string.Empty;
        }

        return value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? string.Empty;
    }
}

namespace FenraRo.AnthropinoDynamiko.Utilities;

public static class StringExtensions
{
    /// <summary>
    /// Turns a final σ into ς.
    /// </summary>
    public static string ReplaceLastGreekSigma(string input)
    {
        return input.EndsWith('σ') ? input[..^1] + "ς" : input;
    }

    /// <summary>
    /// Lower-cases the text, then capitalises the first letter of each word.
    /// </summary>
    public static string ToProperCase(this string input)
    {
        char[] chars = input.ToLower().ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (i == 0 || char.IsWhiteSpace(chars[i - 1]))
            {
                chars[i] = char.ToUpper(chars[i]);
            }
        }

        return new string(chars);
    }

    /// <summary>
    /// True when every letter is upper case.
    /// </summary>
    public static bool IsAllUpper(this string input)
    {
        return input.Where(char.IsLetter).All(char.IsUpper);
    }
}

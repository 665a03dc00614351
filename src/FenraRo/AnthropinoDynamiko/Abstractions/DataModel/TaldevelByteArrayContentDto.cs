namespace FenraRo.AnthropinoDynamiko.Abstractions.DataModel;

/// <summary>
/// The bytes of an uploaded file.
/// </summary>
public class TaldevelByteArrayContentDto
{
    public byte[] Content { get; set; }
}

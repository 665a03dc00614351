namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    /// <summary>
    /// Plain position contract with no fields of its own.
    /// </summary>
    public class ThesiDto : ThesiBaseDto
    {
    }
}

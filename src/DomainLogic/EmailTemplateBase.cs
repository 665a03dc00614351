/*
 * Plain class with no attributes or base type, holding an int Id, a Description and the name and
 * path of a template file.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class EmailTemplateBase
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
    }
}

/*
 * Counts progress for one group of items: how many were created, how many were updated, the total,
 * and whether that group has finished.
 */
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel
{
    public class ApografiItemsProgressDto
    {
        public int ItemsCreated { get; set; }
        public int ItemsUpdated { get; set; }
        public int AllItemsCount { get; set; }
        public bool Finished { get; set; }

    }

}

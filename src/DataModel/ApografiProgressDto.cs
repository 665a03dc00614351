using System;
namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel
{
    public class ApografiProgressDto
    {
        /// <summary>
        /// These are updated animated, as long as the proccess is ongoing
        /// </summary>
        public ApografiItemsProgressDto MonadesProg { get; set; }
        /// <summary>
        /// Separate progress for unit hierarchy, positions and staff, so each stage reports on its
        /// own.
        /// </summary>
        public ApografiItemsProgressDto MonadesIerarxiaProg { get; set; }
        public ApografiItemsProgressDto TheseisProg { get; set; }
        public ApografiItemsProgressDto ErgazomenoiProg { get; set; }

        /// <summary>
        /// Set once all the parts above have finished.
        /// </summary>
        public bool Finished { get; set; }
        /// <summary>
        /// HasStoppingError is a separate flag from StoppingError, so a reader should check both.
        /// </summary>
        public string StoppingError { get; set; } = null;
        public bool HasStoppingError { get; set; } = false;
    }
}

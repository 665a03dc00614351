/*
 * Extends NotificationEmailBaseDto with a list of attachments; the list has no initializer and
 * stays null until set.
 */
using System.Collections.Generic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class NotificationEmailDetailDto : NotificationEmailBaseDto
    {
        public List<NotificationEmailAttachmentBaseDto> Attachments { get; set; }
    }
}

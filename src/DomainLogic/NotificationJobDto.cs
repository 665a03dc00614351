/*
 * Extends NotificationJobBaseDto with a typed NotificationJobDomainType next to the inherited
 * string form, and a list of detailed emails with their attachments.
 */
using FenraRo.AnthropinoDynamiko.Abstractions;
using System.Collections.Generic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class NotificationJobDto : NotificationJobBaseDto
    {
        public NotificationJobDomainType NotificationJobDomainTypeDto { get; set; }
        public List<NotificationEmailDetailDto> EmailNotifications { get; set; }
    }
}

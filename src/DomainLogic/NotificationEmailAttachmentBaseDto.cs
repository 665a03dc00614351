/*
 * Describes one attachment by its int Id, FileName and DmsId Guid, plus the int
 * NotificationEmailId that links it to an email.
 */
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class NotificationEmailAttachmentBaseDto
    {
        public int Id { get; set; }
        public string FileName { get; set; }
        public Guid DmsId { get; set; }
        public int NotificationEmailId { get; set; }
    }
}

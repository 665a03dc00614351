/*
 * Int-keyed DTO registered as "NotificationEmail" for one notification message. It carries
 * Apostoleas and Apodektis strings, title and text content, the related entity type and id as
 * strings, a NotificationType, an optional send date, status and error message, the Ergazomenos
 * id, an optional job id and audit fields.
 */
using FenraRo.Core.Extensions;
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("NotificationEmail")]
    public class NotificationEmailBaseDto : EntityDto<int>
    {
        public string Apostoleas { get; set; }
        public string Apodektis { get; set; }
        public string ContentTitle { get; set; }
        public string ContentText { get; set; }
        public string ContentSortText { get; set; }
        public string EntityType { get; set; }
        public string EntityId { get; set; }
        public NotificationType NotificationType { get; set; }
        public DateTime? ImerominiaApostolis { get; set; }
        public string NotificationReason { get; set; }
        public string DomainType { get; set; }
        public NotificationSendStatus? SendStatus { get; set; }
        /// <summary>
        /// Read-only and recomputed on each read by applying the ToDescription extension from
        /// FenraRo.Core.Extensions to SendStatus. The ?. operator makes it null whenever SendStatus
        /// is null, and with no setter it cannot be assigned or bound.
        /// </summary>
        public string SendStatusDescription 
        { 
            get
            {
                return SendStatus?.ToDescription();
            }
        }
        public string ErrorMessage { get; set; }
        public string UserCreatedId { get; set; }
        public int ErgazomenosId { get; set; }
        /// <summary>
        /// Nullable, so an email can exist without a NotificationJob id.
        /// </summary>
        public int? NotificationJobId  { get; set; }
        public string CreatorUserId { get; set; }
        public DateTime CreationTime { get; set; }
        public string LastModifierUserId { get; set; }
        public DateTime? LastModificationTime { get; set; }
    }
}

/*
 * Int-keyed DTO registered as "NotificationJob" for one notification job. It carries a Perigrafi,
 * a NotificationJobStatus, a domain type string, an optional ApostoliMetaTis date, PropertyFilter
 * entries, an optional EntityId and an ErgodotisId. It also holds the email subject, HTML body,
 * mobile text, error messages, optional layout and content ids, a ClearBodyAfterSuccessfulSend
 * flag and audit fields.
 */
using FenraRo.AnthropinoDynamiko.DataModel;
using FenraRo.AnthropinoDynamiko.DomainLogic;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using System;
using System.Collections.Generic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    [EntityType("NotificationJob")]
    public class NotificationJobBaseDto : EntityDto<int>
    {
        public string Perigrafi { get; set; }
        public NotificationJobStatus NotificationJobStatus { get; set; }
        public string NotificationJobDomainType { get; set; }
        public DateTime? ApostoliMetaTis { get; set; }
        /// <summary>
        /// No initializer, so the filter list is null until assigned; code reading it should not
        /// assume an empty list.
        /// </summary>
        public List<PropertyFilter> JobTypeFilters { get; set; }
        public int? EntityId { get; set; }
        public int ErgodotisId { get; set; }
        public string JobThemaEmail { get; set; }
        public string JobHtmlBody { get; set; }
        public string JobMobileMessage { get; set; }
        public string ErrorMessages { get; set; }
        public int? EmailLayoutId { get; set; }
        public int? EmailContentId { get; set; }
        public bool ClearBodyAfterSuccessfulSend { get; set; }
        public string CreatorUserId { get; set; }
        public DateTime CreationTime { get; set; }
        public string LastModifierUserId { get; set; }
        public DateTime? LastModificationTime { get; set; }
    }
}

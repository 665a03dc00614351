/*
 * Defines the shape of an email template and three related types. EmailTemplateBaseDto carries the
 * template's EmailTemplateType, file name, path and content, the email subject, the mobile text, a
 * domain type string and audit fields. EmailTemplateDetailDto adds a body preview, and
 * EmailTemplateListDto adds nothing. EmailTemplateForDropdown does not inherit from the others and
 * holds only a file name.
 */
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DataModel;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    public class EmailTemplateBaseDto
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public EmailTemplateType EmailTemplateType { get; set; }
        public DateTime LastModified { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string FileContent { get; set; }
        public string NotificationJobDomainType { get; set; }
        public string SubjectEmail { get; set; }
        public string MobileMessage { get; set; }
        public string CreatorUserId { get; set; }
        public DateTime CreationTime { get; set; }
        public string LastModifierUserId { get; set; }
        /// <summary>
        /// Nullable, unlike CreationTime, so a template that has never been modified can leave it
        /// empty.
        /// </summary>
        public DateTime? LastModificationTime { get; set; }
    }

    public class EmailTemplateDetailDto : EmailTemplateBaseDto
    {
        public string TemplateBodyPreview { get; set; }
    }

    public class EmailTemplateListDto: EmailTemplateBaseDto
    {
    }

    public class EmailTemplateForDropdown
    {
        public string FileName { get; set; }
    }
}

/*
 * The mailbox dashboard's view model: the mailbox id, its details copied from the Mailbox and
 * Organization records, and its photo.
 */
using HC.Web.Models.Shared;

namespace HC.Web.Models.Exchange
{
    public class ExchangeMailboxDashboardModel : TemplateModel
    {
        public int MailboxId { get; set; }
        public MailboxDetailsModel MailboxDetails { get; set; }
        public UserPhotoModel PhotoModel { get; set; }
    }

    public class MailboxDetailsModel
    {
        public string DisplayName { get; set; }
        public string EmailAddress { get; set; }
        public string MailboxType { get; set; }
        public string MailboxTypeDisplay { get; set; }
        /// <summary>
        /// Taken from the Organization record's own Id attribute.
        /// </summary>
        public int OrganizationId { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationMSOLId { get; set; }
        public string SubOU { get; set; }
        public string SAMAccount { get; set; }
        public string LinkedMasterAccount { get; set; }
        public int ServerRoleId { get; set; }
        public string MailboxDatabase { get; set; }
        public bool MailboxLitigationHoldEnabled { get; set; }
        public bool ActiveSync { get; set; }
    }

    public class UserPhotoModel
    {
        /// <summary>
        /// Raw image bytes: either the decoded Photo attribute or the placeholder image.
        /// RemoveUserPhoto sends the same data base64-encoded.
        /// </summary>
        public byte[] PictuureBytes { get; set; }
    }
}

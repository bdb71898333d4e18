// Stand-in for the Exchange server, which is not rebuilt here: the mailbox records of the data file stand in for what
// the server reports, and this applies a password change or a photo removal to the mailbox's record in the loaded data.
namespace HC.Web.Common
{
    public static class ExchangeService
    {
        /// <summary>Sets the mailbox's password; false when there is no such mailbox.</summary>
        public static bool SetMailboxPassword(int mailboxId, string newPassword)
        {
            return SetMailboxAttribute(mailboxId, "Password", newPassword);
        }

        /// <summary>Removes the mailbox's photo; false when there is no such mailbox.</summary>
        public static bool RemoveUserPhoto(int mailboxId)
        {
            return SetMailboxAttribute(mailboxId, "Photo", null);
        }

        private static bool SetMailboxAttribute(int mailboxId, string name, string value)
        {
            var mailbox = DataStore.Record("Mailbox", mailboxId);
            if (mailbox == null)
            {
                return false;
            }
            mailbox.SetAttributeValue(name, value);
            return true;
        }
    }
}

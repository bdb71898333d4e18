/*
 * Checks the mailbox dashboard for three kinds of mailbox, along with the password change and
 * photo removal posts that answer in JSON. The dashboard's breadcrumbs, rows and photo depend on
 * whether the mailbox is on premises, in Office 365 or linked. The photo test works on mailbox 99,
 * which the fixture copies from mailbox 1, so mailbox 1 keeps its photo whichever test runs first.
 */
using System;
using System.IO;
using Xunit;

namespace LANVOTIA.Tests
{
    [Collection("site")]
    public class MailboxTests
    {
        private readonly SiteFixture site;

        public MailboxTests(SiteFixture site)
        {
            this.site = site;
        }

        /// <summary>
        /// Reads the placeholder picture from the site's content folder, so that tests compare
        /// against the same bytes the site sends when a mailbox has no photo.
        /// </summary>
        private string BlankPhoto
        {
            get { return Convert.ToBase64String(File.ReadAllBytes(Path.Combine(site.Root, "src/Websites/LANVOTIA/Content/blank-photo.png"))); }
        }

        [Fact]
        public void OnPremisesMailboxDashboard()
        {
            var html = site.Get("ExgMailbox/MailboxDashboard?mailboxId=1");
            var text = SiteFixture.Text(html);
            Assert.Contains("Mailbox Dashboard\nProvisioning\nOrganizations\nMailboxes\nDashboard\n", text);
            Assert.Contains("<a href=\"/ExgMailbox/index?organizationId=1\" class=\"right-pan font\">Mailboxes</a>", html);
            // Mailbox 1 has a photo of its own, which the page embeds as a base64 data URI.
            Assert.Contains("src=\"data:image;base64, iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAEUlEQVR42mOQ2jwFK2IYWhIAXUZYQUtKcbQAAAAASUVORK5CYII=\"", html);
            // The labels come first and then their values in the same order, because the table's
            // header cells precede its data cells.
            Assert.Contains("John Doe\njohn.doe@contoso.com\nMailbox Type\nOrganization\nOrganizational Unit\nLogin\nLitigation Hold\nActiveSync\n" +
                "User Mailbox\nChange\nContoso\nSales\njdoe\nEnabled\nDisable\nEnabled\nDisable\nMailbox Database:\nMBX-DB01\n", text);
            Assert.Contains("<td colspan=\"6\" style=\"text-align: left !important;\">", html);
            Assert.Contains("<span class=\"label label-primary\" id=\"LitigationStatus\">Enabled</span>", html);
            Assert.Contains("/ExgMailbox/EditUserMailboxGeneralProperties?mailboxId=1", html);
            // The organization's AD sync flag is written into the page script as a quoted string.
            Assert.Contains("var orgAdSyncStatus = 'False';", html);
        }

        [Fact]
        public void Office365MailboxHasItsTrailNoDatabaseRowAndThePlaceholderPhoto()
        {
            var html = site.Get("ExgMailbox/MailboxDashboard?mailboxId=2");
            var text = SiteFixture.Text(html);
            Assert.Contains("Mailbox Dashboard\nProvisioning\nOffice 365 Customers\nUsers\nDashboard\n", text);
            Assert.Contains("/Office365User/index?organizationId=2&organizationName=Fabrikam", html);
            // An Office 365 mailbox has no database row at all, not just an empty one.
            Assert.DoesNotContain("Mailbox Database", text);
            Assert.Contains("<span class=\"label label-danger\" id=\"ActiveSyncStatus\">Disabled</span>", html);
            Assert.Contains("Ana Lopez\nana@fabrikam.onmicrosoft.com\nMailbox Type\nOrganization\nLogin\nLitigation Hold\nActiveSync\n", text);
            // With no photo in the record, the page shows the placeholder.
            Assert.Contains("src=\"data:image;base64, " + BlankPhoto + "\"", html);
        }

        [Fact]
        public void LinkedMailboxShowsItsMasterAccountInsteadOfTheLoginAndTheAdSyncFlag()
        {
            var html = site.Get("ExgMailbox/MailboxDashboard?mailboxId=3");
            var text = SiteFixture.Text(html);
            // A linked mailbox shows PARTNER\sam.lee in place of the login row, and its own login
            // slee must not appear anywhere.
            Assert.Contains("Mailbox Type\nOrganization\nLinked Master Account\nLitigation Hold\nActiveSync\nLinked Mailbox\nChange\nNorthwind\nPARTNER\\sam.lee\nDisabled\nEnable\nEnabled\nDisable\n", text);
            Assert.DoesNotContain("slee", text);
            Assert.Contains("var orgAdSyncStatus = 'True';", html);
        }

        [Fact]
        public void ChangingThePasswordAnswersSuccessAndForAnUnknownMailboxAnError()
        {
            // The form is URL-encoded, so %21 reaches the site as '!'.
            Assert.Equal("{\"IsSuccess\":true,\"ErrorDesc\":\"The password of the mailbox has been changed.\"}",
                site.Post("ExgMailbox/ChangeUserMailboxPassword", "mailboxId=2&newPassword=S3cret%21"));
            // Mailbox 404 does not exist, so the answer reports failure instead of an error
            // status.
            Assert.Equal("{\"IsSuccess\":false,\"ErrorDesc\":\"There is no such mailbox.\"}",
                site.Post("ExgMailbox/ChangeUserMailboxPassword", "mailboxId=404&newPassword=S3cret%21"));
        }

        [Fact]
        public void RemovingThePhotoAnswersThePlaceholderThatTheDashboardThenShows()
        {
            Assert.Equal("{\"PictuureBytes\":\"" + BlankPhoto + "\"}", site.Post("ExgMailbox/RemoveUserPhoto", "mailboxId=" + SiteFixture.TestMailboxId));
            // The dashboard now shows the placeholder, which shows that the removal changed the
            // record the site reads.
            Assert.Contains("src=\"data:image;base64, " + BlankPhoto + "\"", site.Get("ExgMailbox/MailboxDashboard?mailboxId=" + SiteFixture.TestMailboxId));
        }
    }
}

/*
 * Serves a mailbox's dashboard and two AJAX actions on it. MailboxDashboard reads the Mailbox
 * record and its Organization record from DataStore and copies their attributes into the dashboard
 * model, taking the photo bytes from Photo. ChangeUserMailboxPassword and RemoveUserPhoto hand the
 * work to ExchangeService and answer in JSON. RemoveUserPhoto re-reads the Mailbox record only
 * after a reported success, and returns its photo base64-encoded.
 */
using System;
using System.Web.Mvc;
using System.Xml.Linq;
using HC.Web.Common;
using HC.Web.Models.Exchange;

namespace HC.Web.Controllers
{
    public class ExgMailboxController : Controller
    {
        public ActionResult MailboxDashboard(int mailboxId)
        {
            var mailbox = DataStore.Record("Mailbox", mailboxId);
            if (mailbox == null)
            {
                // An unknown mailbox id answers 404 before any attribute is read.
                return HttpNotFound();
            }
            // Each mailbox must name an existing Organization by OrganizationId. Otherwise
            // organization is null and the next line throws.
            var organization = DataStore.Record("Organization", (int)mailbox.Attribute("OrganizationId"));
            // Passed through ViewData rather than the model, so the view reads it by key.
            ViewData["IsOrgAdSyncEnabled"] = (bool)organization.Attribute("AdSyncEnabled");
            return View(new ExchangeMailboxDashboardModel
            {
                MailboxId = mailboxId,
                MailboxDetails = new MailboxDetailsModel
                {
                    DisplayName = (string)mailbox.Attribute("DisplayName"),
                    EmailAddress = (string)mailbox.Attribute("EmailAddress"),
                    MailboxType = (string)mailbox.Attribute("Type"),
                    MailboxTypeDisplay = (string)mailbox.Attribute("TypeDisplay"),
                    OrganizationId = (int)organization.Attribute("Id"),
                    OrganizationName = (string)organization.Attribute("Name"),
                    OrganizationMSOLId = (string)organization.Attribute("MSOLId"),
                    SubOU = (string)mailbox.Attribute("SubOU"),
                    SAMAccount = (string)mailbox.Attribute("SAMAccount"),
                    LinkedMasterAccount = (string)mailbox.Attribute("LinkedMasterAccount"),
                    ServerRoleId = (int)mailbox.Attribute("ServerRoleId"),
                    MailboxDatabase = (string)mailbox.Attribute("Database"),
                    MailboxLitigationHoldEnabled = (bool)mailbox.Attribute("LitigationHold"),
                    ActiveSync = (bool)mailbox.Attribute("ActiveSync")
                },
                PhotoModel = new UserPhotoModel
                {
                    PictuureBytes = Photo(mailbox)
                }
            });
        }

        [HttpPost]
        public ActionResult ChangeUserMailboxPassword(int mailboxId, string newPassword)
        {
            var changed = ExchangeService.SetMailboxPassword(mailboxId, newPassword);
            // The message key follows the result. For example, changed false sends IsSuccess false
            // with the MailboxNotFound string.
            return Json(new { IsSuccess = changed, ErrorDesc = Localizer.T(null, "mailbox-dashboard", changed ? "PasswordChanged" : "MailboxNotFound") });
        }

        [HttpPost]
        public ActionResult RemoveUserPhoto(int mailboxId)
        {
            if (!ExchangeService.RemoveUserPhoto(mailboxId))
            {
                // A failed removal answers 404, not JSON.
                return HttpNotFound();
            }
            return Json(new { PictuureBytes = Convert.ToBase64String(Photo(DataStore.Record("Mailbox", mailboxId))) });
        }

        /// <summary>The mailbox's photo, or the blank placeholder where it has none.</summary>
        private byte[] Photo(XElement mailbox)
        {
            var photo = (string)mailbox.Attribute("Photo");
            // A mailbox without a Photo attribute gets the placeholder file, read from disk on
            // each call.
            return photo == null ? System.IO.File.ReadAllBytes(Server.MapPath("~/Content/blank-photo.png")) : Convert.FromBase64String(photo);
        }
    }
}

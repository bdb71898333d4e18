/*
 * Loads the site's records once, as one XML document, and queries them by element name and Id
 * attribute. Records matches elements at any depth. Record returns the first element whose Id
 * matches, or null. User maps a User element onto a billing profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;
using HC.Web.Models.User;

namespace HC.Web.Common
{
    /// <summary>
    /// The site's records, read once from App_Data/Data.xml (or the file that the HC_DATA_FILE environment variable names).
    /// </summary>
    public static class DataStore
    {
        /// <summary>
        /// The document loads at type initialization. The environment variable wins over App_Data,
        /// and a load failure surfaces on first use as a TypeInitializationException.
        /// </summary>
        private static readonly XDocument Data = XDocument.Load(
            Environment.GetEnvironmentVariable("HC_DATA_FILE") ?? HostingEnvironment.MapPath("~/App_Data/Data.xml"));

        public static IEnumerable<XElement> Records(string name)
        {
            return Data.Root.Descendants(name);
        }

        public static XElement Record(string name, int id)
        {
            // Every element of the searched name needs an Id, because the int cast throws on a
            // missing attribute.
            return Records(name).FirstOrDefault(r => (int)r.Attribute("Id") == id);
        }

        public static BillingProfileModel User(int userId)
        {
            var user = Record("User", userId);
            return user == null ? null : new BillingProfileModel
            {
                UserId = userId,
                OwnerId = (int?)user.Attribute("OwnerId") ?? 0,
                FullName = (string)user.Attribute("FullName"),
                StreetAddress = (string)user.Attribute("StreetAddress"),
                City = (string)user.Attribute("City"),
                CountryName = (string)user.Attribute("CountryName"),
                PhoneNo = (string)user.Attribute("PhoneNo"),
                BillingEnabled = (bool)user.Attribute("BillingEnabled"),
                CurrencySymbol = (string)user.Attribute("CurrencySymbol")
            };
        }
    }
}

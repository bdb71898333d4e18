namespace HC.Web.Models.Common
{
    /// <summary>A payer's or payee's name and address.</summary>
    public class AddressModel
    {
        /// <summary>
        /// Any field is null where the user record lacks that attribute.
        /// </summary>
        public string FullName { get; set; }
        public string StreetAddress { get; set; }
        public string City { get; set; }
        public string CountryName { get; set; }
        public string PhoneNo { get; set; }
    }
}

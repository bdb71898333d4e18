/*
 * One row of the base OS types table.
 */
namespace HC.Web.Models.BaseOs
{
    public class BaseOsTypeModel
    {
        public string Name { get; set; }
        public string Family { get; set; }
        public string Description { get; set; }
    }
}

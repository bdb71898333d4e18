/*
 * Keeps the signed-in user's id, billing flag and currency symbols in the current request's
 * session, under keys equal to the property names. The int and bool getters unbox the stored
 * value, so reading them before they are set throws NullReferenceException. The string getters
 * return null instead. Every accessor needs HttpContext.Current with a session.
 */
using System.Web;

namespace HC.Web.Common
{
    /// <summary>What the session knows of the signed-in user.</summary>
    public static class SessionObjects
    {
        public static int ConditionLoginedUserId
        {
            get { return (int)HttpContext.Current.Session["ConditionLoginedUserId"]; }
            set { HttpContext.Current.Session["ConditionLoginedUserId"] = value; }
        }

        public static bool UserBillingEnabled
        {
            get { return (bool)HttpContext.Current.Session["UserBillingEnabled"]; }
            set { HttpContext.Current.Session["UserBillingEnabled"] = value; }
        }

        public static string BillingCurrencySymbol
        {
            get { return (string)HttpContext.Current.Session["BillingCurrencySymbol"]; }
            set { HttpContext.Current.Session["BillingCurrencySymbol"] = value; }
        }

        public static string OwnerBillingCurrencySymbol
        {
            get { return (string)HttpContext.Current.Session["OwnerBillingCurrencySymbol"]; }
            set { HttpContext.Current.Session["OwnerBillingCurrencySymbol"] = value; }
        }
    }
}

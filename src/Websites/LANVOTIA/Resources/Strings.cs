using System.Resources;

namespace Resources
{
    /// <summary>The site's strings (Strings.resx), named "page.key".</summary>
    public static class Strings
    {
        /// <summary>
        /// The Resources.Strings resources embedded in this assembly. GetString picks the current
        /// UI culture.
        /// </summary>
        public static readonly ResourceManager ResourceManager = new ResourceManager("Resources.Strings", typeof(Strings).Assembly);
    }
}

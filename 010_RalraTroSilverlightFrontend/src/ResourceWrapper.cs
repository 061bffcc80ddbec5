/*
 * Exposes one static ApplicationStrings object through an instance property, so every wrapper
 * returns that same object.
 */
namespace RalraTro.SilverlightFrontend
{
    public sealed class ResourceWrapper
    {
        private static ApplicationStrings applicationStrings = new ApplicationStrings();

        public ApplicationStrings ApplicationStrings
        {
            get { return applicationStrings; }
        }
    }
}

/*
 * Holds permission rule names as string constants.
 */
namespace RalraTro.Permission.Constants
{
    public static class RuleName
    {
        /// <summary>
        /// Value matches its constant's name.
        /// </summary>
        public const string ADD_PRODUCTS = "ADD_PRODUCTS";
    }
}

/*
 * Holds one shared XmlHelper through which the plugin reads its detail XML.
 */
namespace ZalviRix.EdgePlastener
{
    public static class Data
    {
        #region public static ------------------------------------------------------------------

        #region public static fields -----------------------------

        /// <summary>
        /// Public and writable, so replacing it changes the source for every caller.
        /// </summary>
        public static XmlHelper XmlHelperData;


        #endregion

        #endregion

        #region static constructor -------------------------------------------------------------

        /// <summary>
        /// Creates the helper before the class is first used.
        /// </summary>
        static Data()
        {
            XmlHelperData = new XmlHelper();
        }

        #endregion

    }
}

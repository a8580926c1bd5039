/*
 * Type class for a newsletter entry, with one NeToMemberStatus each for name, email and
 * subscription flag.
 */
using GalmeVio.Common.Enumerations;
using GalmeVio.Common.TKs;

namespace GalmeVio.Framework.Filter.TKs
{
    /// <summary>
    /// Typklasse fuer Newsletter
    /// </summary>
    public class NcTkNewsletter : NcTk, NiTkNewsletter
    {
        /// <summary>
        /// Name des Newsletters
        /// </summary>
        public NeToMemberStatus Name { get; set; }

        /// <summary>
        /// Email Newsletters
        /// </summary>
        public NeToMemberStatus Email { get; set; }

        /// <summary>
        /// NewletterAbonniert Newsletters
        /// </summary>
        public NeToMemberStatus NewsletterAbonniert { get; set; }

        #region Methoden
        /// <summary>
        /// Konstruktor
        /// </summary>
        public NcTkNewsletter()
            : base()
        {

        }

        /// <summary>
        /// Erstellt den <see cref="Typklasse"/> in seine Grundform zurueck.
        /// </summary>
        /// <returns>Den abgeleiteten <see cref="Typklasse"/>.</returns>
        public override NiTk New()
        {
            // Code that knows only NiTk gets a new NcTkNewsletter whose three statuses start at
            // the enum default, independent of this instance.
            return new NcTkNewsletter();
        }
        #endregion
    }
}

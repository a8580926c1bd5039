/*
 * Die Arten von Bausteinen, aus denen ein eingebetteter Hilfetext besteht: Text, Bild oder ein
 * Verweis auf einen anderen Hilfetext.
 */
namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    /// <summary>
    /// Typ eines Hilfetext-Bausteins.
    /// </summary>
    public enum NeHilfeTextBausteinTypen
    {
        /// <summary>
        /// Ein Stück Text.
        /// </summary>
        Text,

        /// <summary>
        /// Ein Bild, benannt relativ zur Adresse des Hilfeservers.
        /// </summary>
        Bild,

        /// <summary>
        /// Der Name eines anderen Hilfetextes.
        /// </summary>
        HilfeText
    }
}

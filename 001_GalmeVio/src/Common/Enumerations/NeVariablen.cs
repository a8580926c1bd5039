/*
 * Die PHP-Variablen des Webservers, die der PHP-Connector auslesen kann.
 */
namespace GalmeVio.Common.Enumerations
{
    /// <summary>
    /// Auslesbare PHP-Variablen.
    /// </summary>
    public enum NeVariablen
    {
        /// <summary>PHP_VERSION</summary>
        PHPVersion,
        /// <summary>upload_max_filesize</summary>
        MaximaleUploadGroesse,
        /// <summary>max_execution_time</summary>
        MaximaleAusfuehrungszeit
    }
}

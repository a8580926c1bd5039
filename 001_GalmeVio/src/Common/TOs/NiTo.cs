/*
 * Gemeinsamer Vertrag aller Transferobjekte (TO), die ein Datensatz zwischen Export- und
 * Importfilter und in den Grids sind; jedes TO führt daneben seinen Tk mit dem Status je Feld.
 */
namespace GalmeVio.Common.TOs
{
    /// <summary>
    /// Basis aller TOs.
    /// </summary>
    public interface NiTo
    {
    }
}

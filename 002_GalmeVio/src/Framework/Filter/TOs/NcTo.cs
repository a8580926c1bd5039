/*
 * Basisklasse aller Transferobjekte (TO). Die TOs selbst sind Felder mit Anzeigeattributen und
 * legen im Konstruktor ihren eigenen Tk an.
 */
using GalmeVio.Common.TOs;

namespace GalmeVio.Framework.Filter.TOs
{
    /// <summary>
    /// Basis aller TOs.
    /// </summary>
    public abstract class NcTo : NiTo
    {
    }
}

/*
 * Defines help access: a Windows Forms HelpEventHandler to attach to controls, opening help for
 * one ID, and fetching embedded help for several IDs in a chosen format.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Dokumentation.Hilfe
{
    public interface NiHilfe
    {
        HelpEventHandler HilfeEventHandler { get; }

        void HilfeAufrufen(String pHelpID);

        String EmbeddedHilfeAbrufen(String[] pEmbeddedHilfeIDs, NeEmbeddedHilfeAusgabeFormate pEmbeddedHilfeAusgabeFormat);
    }
}

/*
 * Stand-in: die Buchungsseite des Importfilters des Zielsystems. Die automatische Zuordnung sucht
 * mit IdentifikationsNrErmitteln die Zahlen im Verwendungszweck einer Buchung und setzt ihre
 * Auftrags-Nr. auf die erste, die ein Auftrag des Zielsystems trägt; geschrieben wird erst beim
 * Importieren, dann mit der Auftrags-Nr. der Buchung.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GalmeVio.Common.TOs;
using GalmeVio.Filter.Buchungen.Export;
using GalmeVio.Framework.Filter.Import.Buchungen;
using GalmeVio.Framework.Filter.TKProp;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.StandInModul.Ziel
{
    /// <summary>
    /// Model des Buchungsimports des Zielsystems.
    /// </summary>
    public class NcZielBuchungenModel : NcBuchungenImportFilterModel
    {
        #region Konstruktor
        public NcZielBuchungenModel(NiVorgang pVorgang, NcZielImportFilter pImportFilter, NiBuchungenExportFilter pExportFilter)
            : base(pVorgang, pImportFilter, pExportFilter)
        {
        }
        #endregion

        #region Methoden
        /// <summary>
        /// Schreibt die Buchungen mit ihrer Auftrags-Nr.; bei pNurKomplettImportieren nur zugeordnete.
        /// </summary>
        public override IList<NiToBuchung> BuchungenImportieren(IList<NiToBuchung> pTosBuchungen, Boolean pNurKomplettImportieren)
        {
            return ((NcZielImportFilter)ImportFilter).Schreiben("Buchungen", pTosBuchungen.Where(b => !pNurKomplettImportieren || b.AuftragsNr != null).ToList(),
                b => new[] { b.Verwendungszweck, b.AuftragsNr }, false);
        }

        public override void AuftragAutomatischZuordnen(NiToBuchung pBuchung)
        {
            List<String> lAuftraege = Datei("Bestellungen").Lesen().Select(s => s[0]).ToList();
            pBuchung.AuftragsNr = IdentifikationsNrErmitteln(pBuchung, false, true, true, false, null).FirstOrDefault(lAuftraege.Contains);
        }

        /// <summary>
        /// Das Zielsystem hat keine eigene Zuordnungsmaske; es ordnet wie automatisch zu.
        /// </summary>
        public override void AuftraegeManuellZuordnen(IList<NiToBuchung> pBuchungen, Control pParentControl)
        {
            foreach (NiToBuchung lBuchung in pBuchungen)
                AuftragAutomatischZuordnen(lBuchung);
        }

        public override Boolean BuchungBereitsGebucht(NiToBuchung pBuchung)
        {
            return Datei("Buchungen").Vorhanden(pBuchung.Verwendungszweck);
        }

        public override void TkPropErstellen(ref NiTkProp pTkProp)
        {
        }

        private NcSatzDatei Datei(String pArt)
        {
            return ((NcStandInSystem)ImportInterfaceItem).Datei(pArt);
        }
        #endregion
    }
}

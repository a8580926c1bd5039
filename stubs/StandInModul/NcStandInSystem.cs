/*
 * Stand-in: ein angebundenes Host-System, das nicht neu gebaut wird. Es ist zugleich Schnittstelle
 * (NiInterface), deren einzige Gruppe "Dateien" (NiInterfaceItemGroup) und deren einziges
 * InterfaceItem (NiInterfaceItem) und hält seine Datensätze in Textdateien (Kunden, Artikel,
 * Bestellungen, Buchungen) in seinem Ordner (Einstellung, sonst neben dem Modul). Die abgeleiteten
 * Systeme fügen sich am Ende ihres Konstruktors zu NcEnvironment.InterfaceItems hinzu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using Framework.General;
using GalmeVio.Filter;
using GalmeVio.Filter.Artikel;
using GalmeVio.Filter.Bestellungen;
using GalmeVio.Filter.Kunden;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.WizardNeu;
using GalmeVio.Interface;

namespace GalmeVio.StandInModul
{
    /// <summary>
    /// Ein Host-System mit Datensätzen in Textdateien.
    /// </summary>
    public abstract class NcStandInSystem : NiInterface, NiInterfaceItemGroup, NiInterfaceItem
    {
        #region Felder
        /// <summary>
        /// Die Kopfzeilen der Datensatzdateien je Art; das erste Feld ist der Schlüssel.
        /// </summary>
        public static readonly Dictionary<String, String> Koepfe = new Dictionary<String, String>
        {
            { "Kunden", "Emailadresse;Firma;Vorname;Nachname;Strasse;Hausnummer;PLZ;Ort;Land" },
            { "Artikel", "ArtikelNr;Bezeichnung;Menge;Nettopreis;Bruttopreis;EAN" },
            { "Bestellungen", "AuftragsNr;Kunde;Positionen" },
            { "Buchungen", "Verwendungszweck;Auftrag" }
        };

        private readonly NcEventList<NiInterfaceItem> mInterfaceItems = new NcEventList<NiInterfaceItem>();
        private readonly String mStandardOrdner;
        #endregion

        #region Konstruktor
        /// <param name="pName">Der Name des Systems.</param>
        /// <param name="pStandardOrdner">Der Ordner neben dem Modul, wenn keiner eingestellt ist.</param>
        protected NcStandInSystem(String pName, String pStandardOrdner)
        {
            InterfaceName = pName;
            mStandardOrdner = pStandardOrdner;
            mInterfaceItems.Add(this);
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Der Ordner der Datensatzdateien.
        /// </summary>
        public String Ordner
        {
            get { return new NcPropStandInSystem(InterfaceName).Ordner ?? Path.Combine(Path.GetDirectoryName(new Uri(typeof(NcStandInSystem).Assembly.CodeBase).LocalPath), mStandardOrdner, "Daten"); }
        }

        public String InterfaceName { get; private set; }

        public NiInterface Interface { get { return this; } }
        public NiVorgang VorgangItemGroup { get { return null; } }
        public String InterfaceItemGroupName { get { return "Dateien"; } }
        public String InterfaceItemGroupBezeichnung { get { return "Dateien"; } }
        public NiEventList<NiInterfaceItem> InterfaceItems { get { return mInterfaceItems; } }
        public Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen> InterfaceItemGroupEinstellungen { get; } = new Dictionary<String, NdInterfaceItemGroupEinstellungErzeugen>();
        public NiWizard Wizard { get { return null; } }

        public String Name { get { return InterfaceName; } }
        public String Bezeichnung { get { return InterfaceName; } }
        public NiVorgang Vorgang { get { return null; } }
        public Image Icon16x16 { get { return null; } }
        public Image Icon24x24 { get { return null; } }
        public Image Icon72x72 { get { return null; } }
        public Dictionary<Type, NdNeueImportFilterInstanz> VerfuegbareImportFilter { get; } = new Dictionary<Type, NdNeueImportFilterInstanz>();
        public RegionInfo Herkunftsland { get; } = new RegionInfo("DE");
        public List<NiKundenGruppe> KundenGruppen { get; } = new List<NiKundenGruppe>();
        public List<NiArtikelKategorie> ArtikelKategorien { get; } = new List<NiArtikelKategorie>();
        public List<NiEinheit> Einheiten { get; } = new List<NiEinheit>();
        public List<NiPreisGruppe> PreisGruppen { get; } = new List<NiPreisGruppe>();
        public List<NiSteuersatz> Steuersaetze { get; } = new List<NiSteuersatz>();
        public List<NiBestellStatus> BestellStatus { get; } = new List<NiBestellStatus>();
        public List<NiHersteller> Hersteller { get; } = new List<NiHersteller>();
        public List<NiLieferant> Lieferanten { get; } = new List<NiLieferant>();
        public NiInterfaceItemGroup InterfaceItemGroup { get { return this; } }
        #endregion

        #region Methoden
        /// <summary>
        /// Die Datensatzdatei einer Art (Kunden, Artikel, Bestellungen, Buchungen).
        /// </summary>
        public NcSatzDatei Datei(String pArt)
        {
            return new NcSatzDatei(Path.Combine(Ordner, pArt + ".txt"), Koepfe[pArt]);
        }
        #endregion
    }
}

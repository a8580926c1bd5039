/*
 * Settings page for the image manager: it shows the image folder and image URL in two text boxes
 * and embeds the configuration view of a PHP connector controller. The values are read from and
 * written to an NcPropBilderManager built from the current Vorgang, while the connector loads and
 * saves its own part. The page counts as done only with a working connection and both values
 * filled in.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Filter;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.Interface.PHPConnector;
using GalmeVio.Framework.Filter.Export;

namespace GalmeVio.Framework.General.Bilder.BilderManager
{
    public partial class NcBilderManagerIE : NcFilterItemEinstellung
    {
        #region Methoden

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="pPHPConnector">Der zu nutztende <see cref="NcPHPConnectorController"/></param>
        /// <param name="pVorgang">Der zu benutzende Vorgang</param>
        public NcBilderManagerIE(NcPHPConnectorController pPHPConnector, NiVorgang pVorgang)
        {
            InitializeComponent();
            // The field is assigned, not the property, so the connector view is added to
            // pnlPHPConnector only on the first read of PHPConnector.
            mPHPConnector = pPHPConnector;
            this.Dock = DockStyle.Fill;

            // Vorgang is set here because every NcPropBilderManager created later is built from
            // it.
            this.Vorgang = pVorgang;
        }

        /// <summary>
        /// Each call adds another subscription, so calls must pair with EventsDeRegistrieren to
        /// avoid duplicate notifications.
        /// </summary>
        public override void EventsRegistrieren()
        {
            txtBilderOrdner.TextChanged += TextChangedEventHandler;
            txtBilderURL.TextChanged += TextChangedEventHandler;
            if (PHPConnector != null)
            {
                PHPConnector.TextChanged += TextChangedEventHandler;
            }
        }

        public override void EventsDeRegistrieren()
        {
            txtBilderOrdner.TextChanged -= TextChangedEventHandler;
            txtBilderURL.TextChanged -= TextChangedEventHandler;
            if (PHPConnector != null)
            {
                PHPConnector.TextChanged -= TextChangedEventHandler;
            }
        }

        /// <summary>
        /// Ueberpprueft ob die Einstellung abgeschlossen ist.
        /// </summary>
        public override void StatusErmitteln()
        {
            try
            {
                mPropBilderManager = new NcPropBilderManager(Vorgang);

                if (PHPConnector != null)
                {
                    // Erledigt only when the connection test succeeds and both stored values are
                    // non-empty; the values come from the freshly created settings object, not
                    // from the text boxes.
                    if (PHPConnector.VerbindungTesten() && !String.IsNullOrEmpty(mPropBilderManager.BilderOrdner) && !String.IsNullOrEmpty(mPropBilderManager.BilderURL))
                    {
                        this.Status = NeEinstellungenStatus.Erledigt;
                    }
                    else
                    {
                        this.Status = NeEinstellungenStatus.NichtErledigt;
                    }
                }
            }
            catch
            {
                // Any exception, including one from the connection test, leads to NichtErledigt.
                this.Status = NeEinstellungenStatus.NichtErledigt;
            }
        }

        /// <summary>
        /// Laden der Einstellungen
        /// </summary>
        public override void EinstellungenLaden()
        {
            mPropBilderManager = new NcPropBilderManager(Vorgang);

            txtBilderOrdner.Text = mPropBilderManager.BilderOrdner;
            txtBilderURL.Text = mPropBilderManager.BilderURL;

            if (PHPConnector != null)
            {
                PHPConnector.EinstellungenLaden();
            }
        }

        /// <summary>
        /// Speicher die Einstellungen.
        /// </summary>
        public override void EinstellungenSpeichern()
        {
            // Relies on mPropBilderManager having been created by EinstellungenLaden or
            // StatusErmitteln; before either runs, it is null.
            mPropBilderManager.BilderOrdner = txtBilderOrdner.Text;
            mPropBilderManager.BilderURL = txtBilderURL.Text;
            if (PHPConnector != null)
            {
                PHPConnector.EinstellungenSpeichern();
            }
        }

        #endregion
    }
}

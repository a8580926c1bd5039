/*
 * Die gemeinsame Basis der Gestaltungselemente des Hauptfensters (Gruppen, Reiter, Eigenschaften
 * und ihre Sammlungen): ein Windows-Forms-Container, dessen Inhalt gewechselt und geleert werden
 * kann und der Änderungen seines Inhalts meldet.
 */
using System;
using System.Windows.Forms;
using GalmeVio.Common.Framework.GUI;

namespace GalmeVio.Framework.GUI.Design
{
    /// <summary>
    /// Basis eines Gestaltungselements.
    /// </summary>
    public abstract class NcDesignElement : NiDesignControl
    {
        #region Felder
        protected readonly Control mContainer;
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Der Container des Elements.
        /// </summary>
        internal Control Container
        {
            get { return mContainer; }
        }
        #endregion

        #region Konstruktor
        protected NcDesignElement(Control pContainer)
        {
            mContainer = pContainer;
        }
        #endregion

        #region NiDesignControl
        public event NdControlsGeandert ControlsGeandertEvent;

        /// <summary>
        /// Das zurzeit angezeigte Steuerelement.
        /// </summary>
        public virtual Control VisibleControl
        {
            get { return mContainer.Controls.Count > 0 ? mContainer.Controls[0] : null; }
        }

        /// <summary>
        /// Der Inhalt des Elements; das Setzen ersetzt den bisherigen Inhalt.
        /// </summary>
        public Control Control
        {
            get { return VisibleControl; }
            set
            {
                mContainer.Controls.Clear();
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    mContainer.Controls.Add(value);
                }
                ControlsGeaendert();
            }
        }

        public virtual void ClearAllControls()
        {
            Control = null;
        }

        public void OnControlAngezeigt()
        {
            if (VisibleControl is NiBenachrichtigungsControl)
                (VisibleControl as NiBenachrichtigungsControl).OnControlAngezeigt();
        }

        public Boolean BeforeControlVerlassen()
        {
            if (VisibleControl is NiBenachrichtigungsControl)
                return (VisibleControl as NiBenachrichtigungsControl).BeforeControlVerlassen(true);
            return true;
        }
        #endregion

        #region Methoden
        protected void ControlsGeaendert()
        {
            if (ControlsGeandertEvent != null)
                ControlsGeandertEvent();
        }
        #endregion
    }
}

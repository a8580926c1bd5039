using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Internal;
using DevExpress.Xpf.Editors.Validation;

namespace GalmeVio.Framework.GUI.WPF.Steuerelemente
{
    ///<summary>
    /// Ableitung vom SpinEdit
    ///</summary> 
    public class NcUpDownEditor : SpinEdit
    { }
}

/*
 * Opens each derived dialog centred on its parent, with a fixed dialog border that the user cannot
 * resize.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dorvitec.Windows
{
    /// <summary>
    /// Base of the small dialogs.
    /// </summary>
    public class FormDialogDorvitec : XtraForm
    {
        public FormDialogDorvitec()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }
    }
}

using DevExpress.XtraEditors;
using Regent.Common;

namespace Regent.Windows
{
    /// <summary>
    /// Base of the dialogs. KeyPreview lets the form's KeyDown see keys (such as F2) while an
    /// editor has focus; captions come from the Language table under the form's Name.
    /// </summary>
    public class FormDialogRegent : XtraForm
    {
        public FormDialogRegent()
        {
            this.KeyPreview = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        public string Language { get; set; } = "";

        public string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(this.Name, id);
        }
    }
}

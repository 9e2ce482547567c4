using DevExpress.XtraEditors;

namespace Torvoza.Controls
{
    /// <summary>
    /// Base of the bill forms.
    /// </summary>
    public class FormBill : XtraForm
    {
        public enum EditStatus
        {
            None,
            AddNew,
            Modify
        }
    }
}

using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Controls
{
    /// <summary>
    /// The modal dialog of the pick editors: the list the user checks in, with OK and Cancel.
    /// </summary>
    internal static class PickDialog
    {
        public static bool Show(string caption, Control list)
        {
            using (XtraForm form = new XtraForm())
            {
                SimpleButton ok = new SimpleButton();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.Dock = DockStyle.Bottom;
                list.Dock = DockStyle.Fill;
                form.Text = caption;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new System.Drawing.Size(320, 360);
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK;
            }
        }
    }
}

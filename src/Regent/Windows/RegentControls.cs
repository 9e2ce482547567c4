using DevExpress.XtraEditors;

namespace Regent.Windows
{
    // The editors of the Regent dialogs, each the DevExpress control it extends.
    public class GroupBoxRegent : GroupControl
    {
    }

    public class TextBoxRegent : TextEdit
    {
    }

    /// <summary>
    /// Sizes itself to its text, so a caption is never cut off by a fixed height.
    /// </summary>
    public class LabelRegent : System.Windows.Forms.Label
    {
        public LabelRegent()
        {
            this.AutoSize = true;
        }
    }

    public class ButtonRegent : SimpleButton
    {
        public string ButtonName { get; set; }
    }

    public class DateEditRegent : DateEdit
    {
    }

    public class CheckBoxRegent : CheckEdit
    {
    }

    public class ButtonEditRegent : ButtonEdit
    {
    }
}

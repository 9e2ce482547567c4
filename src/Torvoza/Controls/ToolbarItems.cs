/*
 * Names the toolbar items. AccessRightManager matches each name against Right_ID in UserRight.
 */
namespace Torvoza.Controls
{
    public enum ToolbarItems
    {
        New,
        Modify,
        Delete,
        Save,
        Cancel,
        Post,
        SelectColumn,
        Other1
    }
}

/*
 * A plain GridControl subtype that FormBillNormal uses for its bill list.
 */
using DevExpress.XtraGrid;

namespace Torvoza.Controls
{
    public class DevGridControl : GridControl
    {
    }
}

/*
 * Tests open the price-adjustment search dialog for a given user, act on it from a callback while
 * it is shown, and then read the criteria it leaves in FilterTable as "ID=Data" strings. The first
 * four tests go through Show, Criteria and Type. They check the opening state of the check boxes
 * and date editors, the order of the criteria, how blank text, F2 and the channel lookup behave,
 * and the null FilterTable left by Cancel. The last test calls the date helper on its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Regent.FgsForms;
using Regent.Generic;
using Xunit;

namespace MarketPlaceDiscount.Tests
{
    /// <summary>
    /// The price-adjustment search dialog as its caller opens and reads it.
    /// </summary>
    public class FindAdjustPriceTests
    {
        /// <summary>
        /// The dialog is returned after ShowDialog ends, so a test can still read its DialogResult
        /// and FilterTable once it has closed.
        /// </summary>
        private static FindAdjustPrice Show(string user, params Action<Form>[] answers)
        {
            Ui.Reset(user);
            FindAdjustPrice dialog = new FindAdjustPrice(GlobalRegent.GlobalRegentObject);
            Ui.Answer(() => dialog.ShowDialog(), answers);
            return dialog;
        }

        private static List<string> Criteria(FindAdjustPrice dialog)
        {
            // Turns the first table of FilterTable into "ID=Data" strings in row order, so a test
            // can compare the whole criteria list, order included, in one assertion. A null
            // FilterTable would throw here, which is why the Cancel test reads FilterTable
            // directly.
            return dialog.FilterTable.Tables[0].Rows.Cast<DataRow>().Select(row => row["ID"] + "=" + row["Data"]).ToList();
        }

        private static void Type(Form dialog, string editor, string text)
        {
            // Sets the editor's Text directly, with no focus change or key events.
            Ui.Get<TextEdit>(dialog, editor).Text = text;
        }

        [Fact]
        public void OkReturnsTheCriteriaTypedAndChecked()
        {
            // Holds the opening state captured inside the callback before any edit, so the
            // assertion can run after the dialog has closed.
            string opened = null;
            FindAdjustPrice dialog = Show("admin", form =>
            {
                // Reads the four check boxes, then whether the four date editors are enabled, then
                // the default posted-from date and the default bill-date-to as yyyyMMdd.
                opened = string.Join(" ", new[] { "chkBegin", "chkEnd", "chkBeginPosted", "chkTakeEffectFrom" }.Select(name => Ui.Get<CheckEdit>(form, name).Checked))
                    + " " + string.Join(" ", new[] { "deBillDateFrom", "deBillDateTo", "dateBeginPosted", "deTakeEffectFrom" }.Select(name => Ui.Get<DateEdit>(form, name).Enabled))
                    + " " + Ui.Get<DateEdit>(form, "dateBeginPosted").DateTime.ToString("yyyyMMdd") + " " + Ui.Get<DateEdit>(form, "deBillDateTo").DateTime.ToString("yyyyMMdd");
                Type(form, "txtID", "M2026");
                Type(form, "txtGoodsNo", "G1001");
                // Checking the effective-from box adds takeeffectdtbegin, which the test expects
                // at its default of today minus 30 days.
                Ui.Get<CheckEdit>(form, "chkTakeEffectFrom").Checked = true;
                // The second radio option is expected to give Posted=0.
                Ui.Get<RadioGroup>(form, "radPost").SelectedIndex = 1;
                Ui.Get<Button>(form, "btnOK").PerformClick();
            });
            DateTime today = DateTime.Today;
            // Expected opening state: the bill-date boxes are checked and their editors enabled,
            // the posted and effective-from boxes are unchecked and their editors disabled, the
            // posted date defaults to 30 days back, and bill-date-to defaults to today.
            Assert.Equal("True True False False True True False False " + today.AddDays(-30).ToString("yyyyMMdd") + " " + today.ToString("yyyyMMdd"), opened);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            // User and rights come first, then the typed number, the dates, the posted state, the
            // goods and selfcustomer. The dates are compared through ToShortDateString, so the
            // expected text follows the current culture.
            Assert.Equal(new[] { "IsAgent=0", "__Userno=admin", "IsEditRight=1", "RightUserNo=admin", "adjustno=M2026",
                "takeeffectdtbegin=" + today.AddDays(-30).ToShortDateString(), "billdatebegin=" + today.AddDays(-30).ToShortDateString(),
                "billdateend=" + today.ToShortDateString(), "Posted=0", "Goods_No=G1001", "selfcustomer=0" }, Criteria(dialog));
        }

        [Fact]
        public void F2InAnEditorActsAsOkAndFieldsOfSpacesAddNoCriteria()
        {
            FindAdjustPrice dialog = Show("admin", form =>
            {
                // Three spaces in the manual number are expected to add no criterion for that
                // field.
                Type(form, "txtManualID", "   ");
                Ui.Get<CheckEdit>(form, "chkBegin").Checked = false;
                // The key goes to the TextBox inside the editor, the control a real keystroke
                // would reach.
                TextBox box = Ui.Get<TextEdit>(form, "txtManualID").Controls.OfType<TextBox>().Single();
                // 0x100 is WM_KEYDOWN, and wParam carries F2.
                Message key = Message.Create(box.Handle, 0x100, (IntPtr)Keys.F2, IntPtr.Zero);
                // ProcessKeyMessage is non-public, so reflection pushes the key through the box's
                // normal key processing, which also passes it on to its parents.
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { key });
            });
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            // Only the keys are compared, because the date values change with today. billdatebegin
            // is still expected after chkBegin was unchecked.
            Assert.Equal(new[] { "IsAgent", "__Userno", "IsEditRight", "RightUserNo", "billdatebegin", "billdateend", "selfcustomer" },
                Criteria(dialog).Select(criterion => criterion.Split('=')[0]));
        }

        [Fact]
        public void ChannelLookupFillsNumberAndShortNameUnlessCancelled()
        {
            // Stays 0 unless the first lookup opens and its grid is read.
            int listed = 0;
            FindAdjustPrice dialog = Show("clerk", form =>
            {
                ButtonEdit shop = Ui.Get<ButtonEdit>(form, "bteShopID");
                // First lookup: clerk is expected to see exactly one channel, which is accepted
                // with OK.
                Ui.Answer(() => shop.PerformClick(shop.Properties.Buttons[0]), lookup =>
                {
                    listed = Ui.Get<GridView>(lookup, "gridView").RowCount;
                    Ui.Get<SimpleButton>(lookup, "btnOK").PerformClick();
                });
                // The second lookup is cancelled, and the assertions below show that the channel
                // accepted first is kept.
                Ui.Answer(() => shop.PerformClick(shop.Properties.Buttons[0]), lookup => lookup.CancelButton.PerformClick());
                Ui.Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(1, listed);
            // The accepted channel's number and short name each become a criterion.
            Assert.Contains("CustomerID=S004", Criteria(dialog));
            Assert.Contains("Abbrev=北辰代理", Criteria(dialog));
        }

        [Fact]
        public void ChannelLookupWithNoneToListSaysSoAndCancelReturnsNothing()
        {
            List<string> messages = new List<string>();
            // nobody is a user with no channel to list.
            FindAdjustPrice dialog = Show("nobody", form =>
            {
                ButtonEdit shop = Ui.Get<ButtonEdit>(form, "bteShopID");
                // The message box is answered first and the empty lookup is cancelled after it.
                Ui.Answer(() => shop.PerformClick(shop.Properties.Buttons[0]), Ui.Press(DialogResult.OK, messages), lookup => lookup.CancelButton.PerformClick());
                Ui.Get<Button>(form, "btnCancel").PerformClick();
            });
            Assert.Equal(new[] { "没有可用的渠道。" }, messages);
            // Cancel leaves FilterTable null, so Criteria is not used here.
            Assert.Null(dialog.FilterTable);
        }

        [Fact]
        public void SetFindFromDateControlChecksAnUncheckedBox()
        {
            // Two calls on the same box show that an already checked box stays checked and is not
            // toggled back.
            CheckEdit check = new CheckEdit();
            Regent.Common.Utility.SetFindFromDateControl(new DateEdit(), check);
            Assert.True(check.Checked);
            Regent.Common.Utility.SetFindFromDateControl(new DateEdit(), check);
            Assert.True(check.Checked);
        }
    }
}

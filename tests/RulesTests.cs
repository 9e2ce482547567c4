/*
 * Tests call the data and helper layers directly on the seeded data, without any form. They cover
 * bill numbering and child IDs on save, the criteria that Find applies to bills and customers, the
 * approved-bill and bill-date checks, row location past deleted rows, and full-width to half-width
 * conversion. Filter builds a criteria set from name and value pairs, and Ids joins one column of
 * a table for comparison.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Regent.Generic;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Agent = Torvoza.Fgs.Agent;
using Xunit;

namespace MarketPlaceDiscount.Tests
{
    /// <summary>
    /// The rules the jobs rest on: numbering and saving, the search criteria, the approved and
    /// date checks, and the lookups' helpers.
    /// </summary>
    public class RulesTests
    {
        /// <summary>
        /// pairs must hold an even count, read as name, value, name, value.
        /// </summary>
        private static DataSet Filter(params string[] pairs)
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            for (int i = 0; i < pairs.Length; i += 2) BusinessCommon.AddFilter(pairs[i], pairs[i + 1], ds.Tables[0]);
            return ds;
        }

        private static string Ids(DataTable table, string field)
        {
            // Joins the field's values with commas in table row order.
            return string.Join(",", table.Rows.Cast<DataRow>().Select(row => row[field]));
        }

        [Fact]
        public void SaveNumbersANewBillOneAboveTheDaysHighestAndReplacesThePlaceholder()
        {
            Ui.Reset();
            string day = "M" + DateTime.Today.ToString("yyyyMMdd");
            // Three IDs for today: 0007, the longer 00123 and 00A9 with a letter. The expected
            // 0008 shows that only 0007 counts as the day's highest.
            Ui.Sql("INSERT INTO \"MarketPlaceDiscount\" (\"MarketPlaceDiscountID\") VALUES ('" + day + "0007'), ('" + day + "00123'), ('" + day + "00A9')");
            DataSet ds = Agent.MarketPlaceDiscount.SelectByID("Torvoza");
            ds.Tables["MarketPlaceDiscount"].Rows.Add(ds.Tables["MarketPlaceDiscount"].NewRow());
            // The placeholder ID marks the bill as new. Child rows carry the placeholder followed
            // by a five-digit sequence.
            ds.Tables["MarketPlaceDiscount"].Rows[0]["MarketPlaceDiscountID"] = "新增单据";
            DataRow cust = ds.Tables["MarketPlaceDiscountCust"].NewRow();
            cust["MarketPlaceDiscountCustID"] = "新增单据00001";
            cust["Customer_ID"] = "S001";
            ds.Tables["MarketPlaceDiscountCust"].Rows.Add(cust);
            DataRow detail = ds.Tables["MarketPlaceDiscountDetail"].NewRow();
            detail["MarketPlaceDiscountCustID"] = "新增单据00001";
            detail["Goods_No"] = "G1001";
            ds.Tables["MarketPlaceDiscountDetail"].Rows.Add(detail);
            // The rows are accepted before Save, and the assertions below still find them saved.
            ds.AcceptChanges();

            Assert.Equal(day + "0008", Agent.MarketPlaceDiscount.Save(ds, false, "", "admin"));
            DataSet saved = Agent.MarketPlaceDiscount.SelectByID(day + "0008");
            // In both child tables the placeholder prefix is replaced by the new number and the
            // 00001 suffix is kept.
            Assert.Equal(day + "000800001", Ids(saved.Tables["MarketPlaceDiscountCust"], "MarketPlaceDiscountCustID"));
            Assert.Equal(day + "000800001", Ids(saved.Tables["MarketPlaceDiscountDetail"], "MarketPlaceDiscountCustID"));
            // Once 0008 exists, the next number of the day is 0009.
            Assert.Equal(day + "0009", Generic.GetNewBillNo("M", "marketplacediscount", "MarketPlaceDiscountID", ""));
        }

        [Fact]
        public void FindMatchesEachCriterion()
        {
            Ui.Reset();
            // BillNo matches part of a number; 0120 hits only the later bill.
            Assert.Equal("M202601200001", Ids(Agent.MarketPlaceDiscount.Find(Filter("BillNo", "0120")).Tables[0], "MarketPlaceDiscountID"));
            Assert.Equal("M202601050001", Ids(Agent.MarketPlaceDiscount.Find(Filter("ManualID", "SG0105")).Tables[0], "MarketPlaceDiscountID"));
            // Only the later bill lies in this date range.
            Assert.Equal("M202601200001", Ids(Agent.MarketPlaceDiscount.Find(Filter("BillDateBegin", "2026-01-06", "BillDateEnd", "2026-01-20")).Tables[0], "MarketPlaceDiscountID"));
            // posted=1 returns only the approved bill.
            Assert.Equal("M202601050001", Ids(Agent.MarketPlaceDiscount.Find(Filter("posted", "1")).Tables[0], "MarketPlaceDiscountID"));
            // An exact number returns that bill alone.
            Assert.Equal("M202601200001", Ids(Agent.MarketPlaceDiscount.Find(Filter("MarketPlaceDiscountID", "M202601200001")).Tables[0], "MarketPlaceDiscountID"));
        }

        [Fact]
        public void CustomerFindFiltersShutOutAgentsAndTheUsersStores()
        {
            Ui.Reset();
            // The user key is cased __UserNo here and __Userno below. With the user and the
            // edit-right flag, S005 also drops out.
            Assert.Equal("S001,S002", Ids(Customer.Find(Filter("IsAgent", "0", "Shutout", "0", "__UserNo", "clerk", "IsEditRight", "1")), "Customer_ID"));
            Assert.Equal("S001,S002,S005", Ids(Customer.Find(Filter("IsAgent", "0", "Shutout", "0", "__Userno", "clerk")), "Customer_ID"));
            // With IsAgent=0 alone, only the agent S004 is excluded.
            Assert.Equal("S001,S002,S003,S005", Ids(Customer.Find(Filter("IsAgent", "0")), "Customer_ID"));
            Assert.Equal("S004", Ids(Customer.Find(Filter("IsAgent", "1")), "Customer_ID"));
        }

        [Fact]
        public void BillCheckIsPosedRefusesAnApprovedBillAndUnknownNames()
        {
            Ui.Reset();
            List<string> messages = new List<string>();
            bool approved = true;
            // The approved bill returns false after an OK box with the refusal text.
            Ui.Answer(() => approved = BusinessCommon.BillCheckIsPosed("MarketPlaceDiscount", "MarketPlaceDiscountID", "M202601050001", false), Ui.Press(DialogResult.OK, messages));
            Assert.False(approved);
            Assert.Equal(new[] { "该单据已审核，不能操作。" }, messages);
            // The unapproved bill returns true, and no answer is given for it.
            Assert.True(BusinessCommon.BillCheckIsPosed("MarketPlaceDiscount", "MarketPlaceDiscountID", "M202601200001", false));
            // A field argument that is not a plain name throws ArgumentException.
            Assert.Throws<ArgumentException>(() => BusinessCommon.BillCheckIsPosed("MarketPlaceDiscount", "\"MarketPlaceDiscountID\" OR true; --", "x", false));
        }

        [Fact]
        public void CheckBillDateOverNowRefusesADateAfterTheServersToday()
        {
            Ui.Reset();
            bool over = false;
            // Tomorrow is refused with a box and returns true.
            Ui.Answer(() => over = Regent.Common.Utility.CheckBillDateOverNow(DateTime.Today.AddDays(1)), Ui.Press(DialogResult.OK));
            Assert.True(over);
            // Today plus 23 hours is still today's date and passes, so only the date part counts.
            Assert.False(Regent.Common.Utility.CheckBillDateOverNow(DateTime.Today.AddHours(23)));
        }

        [Fact]
        public void LocateRowByMultipleValuesPassesOverDeletedRows()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Goods_No");
            table.Columns.Add("Customer_ID");
            table.Rows.Add("G1", "S1");
            table.Rows.Add("G1", "S2");
            table.Rows.Add("G1", "S2");
            table.AcceptChanges();
            // Row 1 is deleted, so the first live G1/S2 match is row 2, and the index counts the
            // deleted row.
            table.Rows[1].Delete();
            WebServiceRegentGeneric service = new WebServiceRegentGeneric();
            Assert.Equal(2, service.LocateRowByMultipleValues(table, new[] { "Goods_No", "Customer_ID" }, new[] { "G1", "S2" }));
            // No row has G2 with S1, so the result is -1.
            Assert.Equal(-1, service.LocateRowByMultipleValues(table, new[] { "Goods_No", "Customer_ID" }, new[] { "G2", "S1" }));
        }

        [Fact]
        public void ConvertSBCCaseToDBCCaseTurnsFullWidthIntoHalfWidth()
        {
            Assert.Equal("S001 ab-9", GenericObject.ConvertSBCCaseToDBCCase("Ｓ００１\u3000ａｂ－９"));
        }
    }
}

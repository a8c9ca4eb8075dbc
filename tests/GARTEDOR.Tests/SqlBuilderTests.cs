/*
 * Checks the where-clause text that SqlBuilder builds. Each static method makes one condition, and
 * Add joins conditions with and; the Or variants are instead bracketed together with the clause
 * before them. ToString returns the text. A condition whose value is empty, blank or null, or
 * whose array is empty, adds nothing.
 */
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    public class SqlBuilderTests
    {
        // Each clause kind, joined with and; quotes in values are doubled; empty values add nothing.
        [Fact]
        public void ClausesJoinWithAndAndSkipEmptyValues()
        {
            string sql = SqlBuilder.Equal("m.bill_no", "A'1")
                .Add(SqlBuilder.Like("g.goods_name", "衣"))
                .Add(SqlBuilder.Left("t.code", "01"))
                .Add(SqlBuilder.match("s.color", "红%"))
                .Add(SqlBuilder.NotEqual("m.bill_state_flag", "CC"))
                .Add(SqlBuilder.GreaterEqual("v.cumulative_amount", 10.5))
                .Add(SqlBuilder.Greater("p.create_time", "2011-01-01"))
                .Add(SqlBuilder.Equal("v.is_used", 1))
                .Add(SqlBuilder.Equal("w.warehouse_no", ""))
                .Add(SqlBuilder.Left("v.vip_no", null))
                .ToString();
            // Traced: "A'1" becomes 'A''1'. Like wraps the value as '%衣%', Left appends one %, and
            // match keeps the value as given. Numbers such as 10.5 and 1 go in unquoted, while
            // strings are quoted.
            Assert.Equal("m.bill_no = 'A''1' and g.goods_name like '%衣%' and t.code like '01%' and s.color like '红%'"
                + " and m.bill_state_flag <> 'CC' and v.cumulative_amount >= 10.5 and p.create_time > '2011-01-01' and v.is_used = 1", sql);
            // A value of one space counts as empty, so together with the empty InArray the whole
            // builder prints "".
            Assert.Equal("", SqlBuilder.And().Add(SqlBuilder.Equal("a", " ")).Add(SqlBuilder.InArray("b", new object[0])).ToString());
        }

        // Or-groups and given sql fragments are bracketed, and the text reads left to right.
        [Fact]
        public void GroupsAreBracketed()
        {
            Assert.Equal("a = '1' and (f = 'OP' or f = 'NA') and (x = 1 or y = 2)",
                SqlBuilder.And().Add(SqlBuilder.Equal("a", "1"))
                    .Add(SqlBuilder.Equal("f", "OP").Add(SqlBuilder.OrEqual("f", "NA")))
                    .Add(SqlBuilder.And("x = 1 or y = 2")).ToString());
            // An Or clause added to a clause brackets both of them, so the inner or-group gets its
            // own brackets inside the outer pair. match trims the padded column name "
            // s.company_id ".
            Assert.Equal("(s.warehouse_id = 'x' or (w.warehouse_no = 'x' or w.warehouse_name like 'x%')) and s.company_id like 'c'",
                SqlBuilder.Equal("s.warehouse_id", "x")
                    .Add(SqlBuilder.OrEqual("w.warehouse_no", "x").Add(SqlBuilder.OrLeft("w.warehouse_name", "x")))
                    .Add(SqlBuilder.match(" s.company_id ", "c")).ToString());
        }

        [Fact]
        public void InArrayAndTimeRanges()
        {
            // The null in the array is skipped, which gives ('1','2'). BetweenTime with an empty
            // start becomes a single <= on the end value.
            Assert.Equal("(v.vip_no in ('1','2') or v.vip_inner_no in ('3')) and m.bill_date between '2011-01-01 00:00:00' and '2011-01-31 23:59:59'"
                + " and v.birthday_map <= '12-31'",
                SqlBuilder.InArray("v.vip_no", new object[] { "1", null, "2" })
                    .Add(SqlBuilder.OrInArray("v.vip_inner_no", new string[] { "3" }))
                    .Add(SqlBuilder.BetweenTime("m.bill_date", "2011-01-01 00:00:00", "2011-01-31 23:59:59"))
                    .Add(SqlBuilder.BetweenTime("v.birthday_map", "", "12-31")).ToString());
        }
    }
}

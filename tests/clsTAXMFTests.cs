using System.Data;
using System.Linq;
using H0501MT;
using Xunit;

public class clsTAXMFTests
{
    [Fact]
    public void GetsTheTaxInfoInForceOnTheDate()
    {
        var taxmf = new DataTable();
        foreach (string column in new[] { "TAXNO", "STDATE", "EDDATE" }) taxmf.Columns.Add(column, typeof(int));
        taxmf.Columns.Add("REC_MARK");
        taxmf.Columns.Add("SETUMEI");
        taxmf.Rows.Add(2, 20191001, 99991231, "", "");
        taxmf.Rows.Add(3, 20140401, 20190930, "旧", "旧税率");
        taxmf.Rows.Add(1, 20191001, 99991231, "※", "※は軽減税率対象");
        var tax = new clsTAXMF(taxmf);

        Assert.Equal("旧", tax.GetTaxInfo(3, 20190930).REC_MARK);
        Assert.Null(tax.GetTaxInfo(3, 20191001));
        Assert.Null(tax.GetTaxInfo(9, 20261201));
        Assert.Equal(new[] { 1, 2 }, tax.GetTaxInfoList(20261201).Select(t => t.TAXNO));
    }
}

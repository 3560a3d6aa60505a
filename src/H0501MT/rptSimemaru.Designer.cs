using GrapeCity.ActiveReports.SectionReportModel;

namespace H0501MT
{
    partial class rptSimemaru
    {
        private PageHeader PageHeader = new PageHeader();
        private GroupHeader GroupHeader5 = new GroupHeader { DataField = "DENP" };
        private Detail Detail = new Detail();
        private GroupFooter GroupFooter5 = new GroupFooter();
        private TextBox txtDetailTAXNO = new TextBox { DataField = "TAXNO", Visible = false }, txtDetailDDATE = new TextBox { DataField = "DDATE", Visible = false };
        private Label lblMark1 = new Label(), lblMark2 = new Label(), lblMark3 = new Label();
        private TextBox txtF5KUBN = new TextBox { DataField = "KUBN" }, txtF5DDATE = new TextBox { DataField = "DDATE" }, txtF5DENP = new TextBox { DataField = "DENP" };
        private TextBox txtHTAXRATE1 = new TextBox(), txtTAXRATE1 = new TextBox(), txtHSTaxedAmount1 = new TextBox(), txtSTaxedAmount1 = new TextBox(), txtSETUMEI1 = new TextBox();
        private TextBox txtHTAXRATE2 = new TextBox(), txtTAXRATE2 = new TextBox(), txtHSTaxedAmount2 = new TextBox(), txtSTaxedAmount2 = new TextBox(), txtSETUMEI2 = new TextBox();
        private TextBox txtHTAXRATE3 = new TextBox(), txtTAXRATE3 = new TextBox(), txtHSTaxedAmount3 = new TextBox(), txtSTaxedAmount3 = new TextBox(), txtSETUMEI3 = new TextBox();

        private void InitializeComponent()
        {
            PageHeader.Controls.AddRange(new[] { new TextBox { DataField = "SYS_NM" }, new TextBox { DataField = "SYS_TEL" }, new TextBox { DataField = "KEISYO" } });
            Detail.Controls.AddRange(new ARControl[] { txtDetailTAXNO, txtDetailDDATE, lblMark1, lblMark2, lblMark3 });
            GroupFooter5.Controls.AddRange(new[] { txtF5KUBN, txtF5DDATE, txtF5DENP,
                txtHTAXRATE1, txtTAXRATE1, txtHSTaxedAmount1, txtSTaxedAmount1, txtSETUMEI1,
                txtHTAXRATE2, txtTAXRATE2, txtHSTaxedAmount2, txtSTaxedAmount2, txtSETUMEI2,
                txtHTAXRATE3, txtTAXRATE3, txtHSTaxedAmount3, txtSTaxedAmount3, txtSETUMEI3 });
            Sections.AddRange(new Section[] { PageHeader, GroupHeader5, Detail, GroupFooter5 });
            Detail.Format += Detail_Format;
            GroupFooter5.Format += GroupFooter5_Format;
        }
    }
}

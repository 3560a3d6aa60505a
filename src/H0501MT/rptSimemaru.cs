using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Microsoft.VisualBasic;

namespace H0501MT
{
    public partial class rptSimemaru : GrapeCity.ActiveReports.SectionReport
    {
        private DataTable _STaxDt;

        public DataTable STaxDt
        {
            get { return _STaxDt; }
            set { _STaxDt = value; }
        }

        public rptSimemaru()
        {
            InitializeComponent();
            this.DataInitialize += new System.EventHandler(this.rptSimemaru_DataInitialize);
        }
        
        private void rptSimemaru_DataInitialize(object sender, EventArgs e)
        {
            Fields.Add("SYS_NM");
            Fields.Add("SYS_TEL");
            Fields.Add("KEISYO");

            Fields["SYS_NM"].Value = modH0501MT.SysNm;
            Fields["SYS_TEL"].Value = modH0501MT.SysTel;
            if (modH0501MT.gint敬称 == 1)
            {
                Fields["KEISYO"].Value = "御中";
            }
            else
            {
                Fields["KEISYO"].Value = "様";
            }

            if (modH0501MT.gobjCommDB.MultipleTax == 1)
            {
                this.lblMark1.Visible = true;
                this.txtSETUMEI1.Visible = true;
                this.lblMark2.Visible = true;
                this.txtSETUMEI2.Visible = true;
                this.lblMark3.Visible = true;
                this.txtSETUMEI3.Visible = true;
            }
            else
            {
                this.lblMark1.Visible = false;
                this.txtSETUMEI1.Visible = false;
                this.lblMark2.Visible = false;
                this.txtSETUMEI2.Visible = false;
                this.lblMark3.Visible = false;
                this.txtSETUMEI3.Visible = false;
            }
        }

        private void Detail_Format(object sender, EventArgs e)
        {
            int intTaxno;
            int intDDATE;

            intTaxno = Convert.ToInt32(txtDetailTAXNO.Value.ToString());
            intDDATE = Convert.ToInt32(txtDetailDDATE.Value.ToString());

            lblMark1.Value = string.Empty;
            lblMark2.Value = string.Empty;
            lblMark3.Value = string.Empty;

            if (intTaxno > 0)
            {
                var ti = modH0501MT.gobjTaxmf.GetTaxInfo(intTaxno, intDDATE);
                if (ti != null)
                {
                    lblMark1.Value = ti.REC_MARK;
                    lblMark2.Value = ti.REC_MARK;
                    lblMark3.Value = ti.REC_MARK;
                }
            }
        }

        private void GroupFooter5_Format(object sender, EventArgs e)
        {
            int intKBN;
            int intDDATE;
            int intDENP;
            //内税・外税
            string strHTAXRATE = "";
            string strTAXRATE = "";
            //小計　対象等
            string strHTAXABLE = "";
            string strSTAXABLE = "";
            //備考
            string strSETUMEI = "";

            intKBN = Convert.ToInt32(txtF5KUBN.Value.ToString());
            intDDATE = Convert.ToInt32(txtF5DDATE.Value.ToString());
            intDENP = Convert.ToInt32(txtF5DENP.Value.ToString());

            strSETUMEI = string.Empty;

            strTAXRATE = string.Empty;
            strHTAXRATE = string.Empty;
            strHTAXABLE = string.Empty;
            strSTAXABLE = string.Empty;

            DataRow[] dr;

            if (modH0501MT.gobjCommDB.MultipleTax == 1)
            {

                dr = this.STaxDt.Select(string.Format("KUBN={0} AND DDATE={1} AND DENP={2}", intKBN, intDDATE, intDENP), "TAXRATE");
                int i = 0;
                for (i = 0; (i <= Information.UBound(dr, 1)); i++)
                {
                    DataRow drRow = dr[i];

                    if (i == 0)
                    {
                        strHTAXRATE = string.Format("(消費税 {0,2}%", Convert.ToInt32(drRow["TAXRATE"]));
                        strTAXRATE = Strings.Format(drRow["STAX"], "\\\\#,##0)");

                        strHTAXABLE = string.Format("(小計 {0,2}%対象額", Convert.ToInt32(drRow["TAXRATE"]));
                        strSTAXABLE = Strings.Format(drRow["STaxedAmount"], "\\\\#,##0)");
                    }
                    else if (i == 1)
                    {
                        strHTAXRATE = strHTAXRATE + "\r\n" + string.Format("(消費税 {0,2}%", Convert.ToInt32(drRow["TAXRATE"]));
                        strTAXRATE = strTAXRATE + "\r\n" + Strings.Format(drRow["STAX"], "\\\\#,##0)");

                        strHTAXABLE = strHTAXABLE + "\r\n" + string.Format("(小計 {0,2}%対象額", Convert.ToInt32(drRow["TAXRATE"]));
                        strSTAXABLE = strSTAXABLE + "\r\n" + Strings.Format(drRow["STaxedAmount"], "\\\\#,##0)");
                    }
                }
                foreach (clsTAXMF.TaxInfo tinfo in modH0501MT.gobjTaxmf.GetTaxInfoList(intDDATE))
                {
                    if (!string.IsNullOrWhiteSpace(tinfo.SETUMEI))
                    {
                        if (!string.IsNullOrEmpty(strSETUMEI))
                        {
                            strSETUMEI = strSETUMEI + "\r\n";
                        }

                        strSETUMEI = strSETUMEI + tinfo.SETUMEI;
                    }
                }
            }
            this.txtHTAXRATE1.Value = strHTAXRATE;
            this.txtTAXRATE1.Value = strTAXRATE;

            this.txtHTAXRATE2.Value = strHTAXRATE;
            this.txtTAXRATE2.Value = strTAXRATE;

            this.txtHTAXRATE3.Value = strHTAXRATE;
            this.txtTAXRATE3.Value = strTAXRATE;

            this.txtSETUMEI1.Value = strSETUMEI;
            this.txtSETUMEI2.Value = strSETUMEI;
            this.txtSETUMEI3.Value = strSETUMEI;

            this.txtHSTaxedAmount1.Value = strHTAXABLE;
            this.txtSTaxedAmount1.Value = strSTAXABLE;

            this.txtHSTaxedAmount2.Value = strHTAXABLE;
            this.txtSTaxedAmount2.Value = strSTAXABLE;

            this.txtHSTaxedAmount3.Value = strHTAXABLE;
            this.txtSTaxedAmount3.Value = strSTAXABLE;
        }
    }
}

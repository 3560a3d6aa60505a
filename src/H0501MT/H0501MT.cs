using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using GrapeCity.ActiveReports;

namespace H0501MT
{
    #region  型宣言 
    public struct MeisaiMemo
    {
        public clsSYOHN.mclsSYOHN.Data syohn;
        public clsTAXMF.TaxInfo TaxInfo1;
        public clsTAXMF.TaxInfo TaxInfo2;
        public clsTAXMF.TaxInfo TaxInfoD;
        public bool TaxSwitchFlag;
    }

    #endregion

    public static class modH0501MT
    {
        public static string SysNm;
        public static string SysTel;
        public static int gint敬称;
        public static clsCommDB gobjCommDB;
        public static clsTAXMF gobjTaxmf;

        public static void Main(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(args[0], XmlReadMode.InferTypedSchema);

            DataRow sys = ds.Tables["SYSMF"].Rows[0];
            SysNm = sys["SYS_NM"].ToString();
            SysTel = sys["SYS_TEL"].ToString();
            gint敬称 = Convert.ToInt32(sys["KEISYO"]);
            gobjCommDB = new clsCommDB { MultipleTax = Convert.ToInt32(sys["MULTIPLE_TAX"]) };
            gobjTaxmf = new clsTAXMF(ds.Tables["TAXMF"]);

            rptSimemaru rpt = new rptSimemaru { DataSource = ds.Tables["MEISAI"], STaxDt = ds.Tables["STAXDT"] };
            rpt.Run();
            Console.WriteLine(string.Join(Environment.NewLine, rpt.Document));
        }
    }
}

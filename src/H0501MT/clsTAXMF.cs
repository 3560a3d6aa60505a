using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace H0501MT
{
    //税マスタ
    public class clsTAXMF
    {
        public class TaxInfo
        {
            public int TAXNO;
            public string REC_MARK;
            public string SETUMEI;
        }

        private readonly DataTable mTaxmf;

        public clsTAXMF(DataTable taxmf)
        {
            mTaxmf = taxmf;
        }

        public TaxInfo GetTaxInfo(int taxno, int ddate)
        {
            return GetTaxInfoList(ddate).FirstOrDefault(t => t.TAXNO == taxno);
        }

        //ddate時点で有効な税情報 (TAXNO順)
        public List<TaxInfo> GetTaxInfoList(int ddate)
        {
            return mTaxmf.Select(string.Format("STDATE<={0} AND EDDATE>={0}", ddate), "TAXNO")
                .Select(dr => new TaxInfo { TAXNO = Convert.ToInt32(dr["TAXNO"]), REC_MARK = dr["REC_MARK"].ToString(), SETUMEI = dr["SETUMEI"].ToString() })
                .ToList();
        }
    }
}

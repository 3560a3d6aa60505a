using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Oracle.DataAccess.Types;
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
}

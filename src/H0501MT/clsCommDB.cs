namespace H0501MT
{
    public class clsCommDB
    {
        //複数税率 (1:使用)
        public int MultipleTax { get; set; }
    }
}

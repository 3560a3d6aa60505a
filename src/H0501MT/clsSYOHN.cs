namespace clsSYOHN
{
    public class mclsSYOHN
    {
        public struct Data
        {
        }
    }
}

namespace FileTag
{
    public class TagTest
    {
        public enum YMDHM_Format
        {
            yyyyMMddHHmm,
            yyyyMMdd_HHmm,
            yyyyMMdd
        }
    }
}

using System;
using System.Collections.Generic;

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

        // [keyword] for each keyword in order, then [date-time] when asked, then the old name.
        // Empty keywords, '@' keywords (groups, not keywords) and tags the name holds are skipped.
        public static string AddTags(string fileName, List<string> keyWords, bool isWithDateTime, YMDHM_Format yf, DateTime dateTime)
        {
            string tags = "";
            foreach (string keyWord in keyWords)
            {
                string tag = "[" + keyWord + "]";
                // The check is against tags + fileName, so a keyword repeated in the list and a
                // tag already in the name are both skipped.
                if (keyWord.Length == 0 || keyWord[0] == '@' || (tags + fileName).Contains(tag))
                {
                    continue;
                }
                tags += tag;
            }
            if (isWithDateTime)
            {
                // The enum name is the format string: yyyyMMdd_HHmm gives 20261211_0905. The date
                // tag is added even when the name already holds one.
                tags += "[" + dateTime.ToString(yf.ToString()) + "]";
            }
            return tags + fileName;
        }
    }
}

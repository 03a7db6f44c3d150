/*
 * Reply to a position query: a status result with return code and message, and one position entry,
 * all exposed through read-only getters.
 */
using ToolsLibrary.util;

namespace HttpTrade.Zenvovel.ISSUE.VO
{
    public class DoPositionRepVo:RepVO
    {
        private DoPositionRepResult RESULT;
        private DoPositionResultList RESULTLIST;

        public  DoPositionRepResult Result
        {
            get { return RESULT; }
        }

        public DoPositionResultList ResultList
        {
            get { return RESULTLIST; }
        }

        public class DoPositionRepResult
        {
            private string RETCODE;
            private string MESSAGE;


            public long RetCode
            {
                // The code is stored as text and converted through Tools.StrToLong on every read.
                get { return Tools.StrToLong(RETCODE); }
            }

            public string RetMessage
            {
                get { return MESSAGE; }
            }
        }
    }
}

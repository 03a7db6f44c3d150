/*
 * Builds a position query request: the constructor tags it with the position_query protocol name,
 * and callers then set the user, commodity and session.
 */
using HttpTrade.Zenvovel.ISSUE.Lib;
using ToolsLibrary.util;

namespace HttpTrade.Zenvovel.ISSUE.VO
{
    public class DoPositionReqVo:ReqVO
    {
        private string USER_ID;
        private string COMMODITY_ID;
        private string SESSION_ID;

        public DoPositionReqVo()
        {
            
            Name = ProtocolName.position_query;
        }

        public string UserID
        {
            get { return USER_ID; }
            set { USER_ID = value; }
        }

        public string CommodityID
        {
            get { return COMMODITY_ID; }
            set { COMMODITY_ID = value; }
        }

        public long SessionID
        {
            get { return Tools.StrToLong(SESSION_ID); }
            // The session is kept as text, so a long goes through ToString here and back through
            // Tools.StrToLong on read, e.g. 42 is stored as "42".
            set { SESSION_ID = value.ToString(); }
        }
    }
}

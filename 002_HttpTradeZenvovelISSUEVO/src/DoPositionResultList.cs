/*
 * One position row from the query reply: a commodity ID plus total and available counts, stored as
 * text and converted to long through Tools.StrToLong on each read.
 */
using ToolsLibrary.util;

namespace HttpTrade.Zenvovel.ISSUE.VO
{
    public class DoPositionResultList
    {
        private string CO_I;
        private string TP;
        private string AP;

        public string CommodityID {
            get { return CO_I; } 
        }

        public long TotalPosition
        {
            get { return Tools.StrToLong(TP); }
        }

        public long AvailablePosition
        {
            get { return Tools.StrToLong(AP); }
        }
    }
}

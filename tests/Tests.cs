/*
 * Checks the encryptor, the text-to-number helper, and the position query request and reply
 * against fixed inputs and expected outputs.
 */
using HttpTrade.Zenvovel.ISSUE.VO;
using SysFrame.Zenvovel.Common.Library;
using ToolsLibrary.util;
using Xunit;

public class Tests
{
    [Fact]
    public void EncryptsCode()
    {
        EncryptInterface.EncryptInterface encrypt = new EncryptHelper();
        Assert.Equal(21644, encrypt.Encrpt(123));
        // 2200101111 exceeds int.MaxValue, so this expectation relies on the long return type.
        Assert.Equal(2200101111, encrypt.Encrpt(200000000));
        Assert.Equal(-1889, encrypt.Encrpt(-2000));
    }

    [Fact]
    public void StrToLongGivesZeroForNoNumber()
    {
        Assert.Equal(-42, Tools.StrToLong("-42"));
        // TryParse fails on "4x" and on null, leaving result at 0.
        Assert.Equal(0, Tools.StrToLong("4x"));
        Assert.Equal(0, Tools.StrToLong(null));
    }

    [Fact]
    public void WritesPositionQuery()
    {
        DoPositionReqVo req = new DoPositionReqVo();
        req.UserID = "u1";
        req.CommodityID = "AU";
        req.SessionID = 42;
        // ToXml disables formatting, so no whitespace appears; child names come from the private
        // field names.
        Assert.Equal("<REQ name=\"position_query\"><USER_ID>u1</USER_ID><COMMODITY_ID>AU</COMMODITY_ID><SESSION_ID>42</SESSION_ID></REQ>", req.ToXml());
        Assert.Equal(42, req.SessionID);
    }

    [Fact]
    public void ReadsPositionReply()
    {
        DoPositionRepVo rep = new DoPositionRepVo();
        // Fill reads only child elements, so the root's name attribute is ignored.
        rep.FromXml("<REP name=\"position_query\"><RESULT><RETCODE>0</RETCODE><MESSAGE>ok</MESSAGE></RESULT><RESULTLIST><CO_I>AU</CO_I><TP>10</TP><AP>7</AP></RESULTLIST></REP>");
        Assert.Equal(0, rep.Result.RetCode);
        Assert.Equal("ok", rep.Result.RetMessage);
        Assert.Equal("AU", rep.ResultList.CommodityID);
        Assert.Equal(10, rep.ResultList.TotalPosition);
        Assert.Equal(7, rep.ResultList.AvailablePosition);
    }

    [Fact]
    public void ReadsFailedReplyPassingOverUnknownElements()
    {
        DoPositionRepVo rep = new DoPositionRepVo();
        // X and Y match no private field, so Fill passes over them.
        rep.FromXml("<REP><RESULT><RETCODE>-1</RETCODE><MESSAGE>no such user</MESSAGE><X>1</X></RESULT><Y/><RESULTLIST><AP></AP></RESULTLIST></REP>");
        Assert.Equal(-1, rep.Result.RetCode);
        Assert.Equal("no such user", rep.Result.RetMessage);
        Assert.Equal(0, rep.ResultList.AvailablePosition);
    }
}

/*
 * Drives the library from command-line arguments: encrypts a code, prints a position query built
 * from user, commodity and session, then prints fields read from a reply.
 */
#:project ../001_SysFrameZenvovelCommonLibrary
#:project ../002_HttpTradeZenvovelISSUEVO
using HttpTrade.Zenvovel.ISSUE.VO;
using SysFrame.Zenvovel.Common.Library;

// Arguments: code, user, commodity, session, reply text.
EncryptInterface.EncryptInterface encrypt = new EncryptHelper();
Console.WriteLine(encrypt.Encrpt(int.Parse(args[0])));

DoPositionReqVo req = new DoPositionReqVo();
req.UserID = args[1];
req.CommodityID = args[2];
req.SessionID = long.Parse(args[3]);
Console.WriteLine(req.ToXml());

DoPositionRepVo rep = new DoPositionRepVo();
// The reply text must be well-formed XML, or XElement.Parse throws.
rep.FromXml(args[4]);
Console.WriteLine(rep.Result.RetCode + " " + rep.Result.RetMessage + " " + rep.ResultList.CommodityID + " " + rep.ResultList.TotalPosition + " " + rep.ResultList.AvailablePosition);

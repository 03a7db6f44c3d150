/*
 * Maps an integer code to a long by computing code*11+11111, then swapping each adjacent pair of
 * decimal digits.
 */
namespace SysFrame.Zenvovel.Common.Library
{
    public class EncryptHelper : EncryptInterface.EncryptInterface
    {
        /// <summary>
        /// 加密算法
        /// </summary>
        public long Encrpt(int code)
        {
            // The cast to long comes before multiplying, so large ints are not multiplied in int;
            // code 5 gives 11166.
            long equation = (long)code * 11 + 11111; 
            return OddEvenChange(equation);
        }


        /// <summary>
        /// 奇偶交换
        /// </summary>
        private long OddEvenChange(long code)
        {
            string strCode = System.Math.Abs(code).ToString();
            char[] arrCode = new char[strCode.Length]; 
            int i; 
            for (i = 0; i < strCode.Length; i++)
            {
                arrCode[i] = strCode[i];
            }
            int j;
            char swap;
            // Each pair swaps and j skips two, so an odd final digit stays; 11166 becomes 11616.
            for (j = 0; j < arrCode.Length; j++)
            {
                if (j + 1 < arrCode.Length)
                {
                    swap = arrCode[j + 1];
                    arrCode[j + 1] = arrCode[j];
                    arrCode[j] = swap;
                    j++;
                }
            }
            string newCode = new string(arrCode);
            // Parsing drops any leading zero a swap creates, and the sign is reapplied.
            return System.Math.Sign(code) * long.Parse(newCode);
        }
    }
}

/*
 * Provides one-based string slicing and hex and character conversions in the style of classic
 * Basic helpers, and the methods are built from each other. Hex decoding runs Mid to take two
 * characters, then Hex_Decimal to combine them through HextoDec one digit at a time, then CShort,
 * and finally Chr or a byte cast. Byte-to-hex encoding runs each byte through Hex. Characters map
 * to bytes one to one for codes 0 to 255, using ISO-8859-1 in StringToByteArray. Most methods
 * catch exceptions, keep the message only in a local, and return an empty string, zero or null
 * instead of throwing; the class holds no state.
 */
using System;

public class VbU
{
    /// <summary>
    /// Convert Ascii Encoding Value to a two digit Hex string
    /// </summary>
    /// <param name="iAsc">Input Ascii Encoding Value (int)</param>
    /// <returns>string representation of corresponding Hex value</returns>
    public static string Hex(int iAsc)
    {
        string sErr = "";
        string Ret = "";

        try
        {
            // The x2 format gives lowercase hex padded to at least two digits, so 10 gives "0a"
            // and 255 gives "ff". Larger values give more digits (256 gives "100"), and a negative
            // int formats as its 32-bit two's complement (-1 gives "ffffffff").
            Ret = string.Format("{0:x2}", iAsc);
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return Ret;
    }

    /// <summary>
    /// Convert Ascii Encoding Value to Chr.
    /// </summary>
    /// <param name="iChr">Input Ascii Encoding Value (short)</param>
    /// <returns>string representation of corresponding Chr</returns>
    public static string Chr(short iChr)
    {
        string sErr = "";
        string sRet = "";

        try
        { 
            // Codes outside 0..255 return an empty string instead of a character, so a caller
            // appending the result simply gets nothing added.
            if (iChr < 0 || iChr > 255)
                return sRet;
            // Casting to char gives the Unicode character with that code, which for 0..255 is the
            // same as the Latin-1 character.
            sRet = ((char)iChr).ToString();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static int Asc(string sChr)
    {
        string sErr = "";
        int iRet = 0;
        byte[] byAsc;

        try
        {
            // Only the first character counts. An empty string makes byAsc[0] throw, and a null
            // one makes StringToByteArray return null; both are caught and give 0.
            byAsc = StringToByteArray(sChr);
            iRet = byAsc[0];
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return iRet;
    }

    public static string Mid(string sInput, int iStart, int iNoOfChrs = -1)
    {
        string sErr = "";
        string sRet = "";

        // These checks sit outside the try block, so a null sInput throws to the caller. Empty
        // input or a start below 1 returns "".
        if (sInput.Length <= 0) return sRet;
        if (iStart <= 0) return sRet;

        try
        {
            // Passing -1 means take everything from iStart to the end. A start one past the end
            // gives "", and a start beyond that throws inside the try and also gives "".
            if (iNoOfChrs == -1)
                sRet = sInput.Substring(iStart - 1);
            else
            {
                // A count that runs past the end is clipped rather than thrown. For example,
                // Mid("abcdef", 5, 4) has 4+5-1=8 > 6, so it returns Substring(4), which is "ef".
                if ((iNoOfChrs + iStart - 1) > sInput.Length)
                    sRet = sInput.Substring(iStart - 1);
                else
                    sRet = sInput.Substring(iStart - 1, iNoOfChrs);
            }
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    /// <summary>
    /// Get Right Part of a String
    /// </summary>
    /// <param name="sInput">Input string</param>
    /// <param name="iLen">no of chars required</param>
    /// <returns>Right part of sInut of Length iLen</returns>
    public static string Right(string sInput, int iLen)
    {
        string sErr = "";
        string sRet = "";

        if (sInput.Length <= 0) return sRet;
        if (iLen <= 0) return sRet;
        // Asking for more characters than the string holds returns "" rather than the whole
        // string, so Right("abc", 5) gives "".
        if (iLen > sInput.Length) return sRet;

        try
        {
            // Right("abcdef", 2) takes Substring(4, 2), which is "ef".
            sRet = sInput.Substring(sInput.Length - iLen, iLen);
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static int Len(string sInput)
    {
        // A null argument throws here, and this propagates to callers such as HexToAscii and
        // HexStringToByteArray, where their own catch handles it.
        return sInput.Length;
    }

    public static string HextoDec(string OneChr)
    {
        string sErr = "";
        short iRetVal;
        string sRet = "";

        try
        {
            // Letters a-f and A-F map to 10..15. Anything else goes to short.TryParse, so digits
            // pass through, other numeric text such as "12" or "-5" is returned as is, and
            // non-numeric text becomes "0".
            switch (OneChr)
            {
                case "a":
                    iRetVal = 10;
                    break;

                case "A":
                    iRetVal = 10;
                    break;

                case "b":
                    iRetVal = 11;
                    break;

                case "B":
                    iRetVal = 11;
                    break;

                case "c":
                    iRetVal = 12;
                    break;

                case "C":
                    iRetVal = 12;
                    break;

                case "d":
                    iRetVal = 13;
                    break;

                case "D":
                    iRetVal = 13;
                    break;

                case "e":
                    iRetVal = 14;
                    break;

                case "E":
                    iRetVal = 14;
                    break;

                case "f":
                    iRetVal = 15;
                    break;

                case "F":
                    iRetVal = 15;
                    break;

                default:
                    if (!short.TryParse(OneChr, out iRetVal)) iRetVal = 0;
                    break;
            }

            sRet = iRetVal.ToString().Trim();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static string Hex_Decimal(string TwoChrs)
    {
        string sErr = "";
        string sRet = "";
        int iVal1 = 0, iVal2 = 0;

        try
        {
            // Input shorter than two characters yields "0", and characters past the second are
            // ignored. For "3f", the first digit gives 3 and the second gives 15, so 3*16+15 = 63
            // and the result is "63". Invalid digits count as 0.
            if (TwoChrs.Length >= 2)
            {
                if (!int.TryParse(HextoDec(VbU.Mid(TwoChrs, 1, 1)), out iVal2)) iVal2 = 0;
                if (!int.TryParse(HextoDec(VbU.Mid(TwoChrs, 2, 1)), out iVal1)) iVal1 = 0;

                iVal2 = (iVal2 * 16) + iVal1;
            }
            sRet = iVal2.ToString().Trim();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static string HexToAscii(string strRawData)
    {
        string sRet = "";
        string sErr = "";
        int nMax;
        int nIdx;

        try
        {
            nMax = Len(strRawData);
            // The loop walks one-based positions 1, 3, 5 and so on, while nIdx < nMax. An odd
            // trailing character is never read, so "3f4" decodes only the "3f" pair.
            for (nIdx = 1; nIdx < nMax; nIdx += 2)
            {
                // Each pair becomes decimal text, then a short, then a character. Two hex digits
                // never exceed 255, so Chr always returns one character.
                sRet = sRet + VbU.Chr(CShort(Hex_Decimal(VbU.Mid(strRawData, nIdx, 2))));
            }
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static int CInt(string sInput)
    {
        int iRet = 0;
        string sErr = "";

        try
        {
            // Null, non-numeric or out-of-range text all give 0, so 0 cannot be told apart from a
            // failed parse.
            if (!int.TryParse(sInput, out iRet)) iRet = 0;
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return iRet;
    }

    public static short CShort(string sInput)
    {
        short iRet = 0;
        string sErr = "";

        try
        {
            // Values outside -32768..32767 also give 0.
            if (!short.TryParse(sInput, out iRet)) iRet = 0;
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return iRet;
    }

    /// <summary>
    /// Convert Ascii Encode Value to Hex Value
    /// </summary>
    /// <param name="strData">Ascii string</param>
    /// <returns>Hex String</returns>
    public static string ConvHex(string strData)
    {
        string sRet = "";
        string sErr = "";
        int nMax;
        int nIdx;

        try
        {
            nMax = Len(strData);
            // Each character becomes its Latin-1 byte code as two lowercase hex digits, so the
            // output is twice the input length. Characters outside Latin-1 become the encoder's
            // replacement byte.
            for (nIdx = 1; nIdx <= nMax; nIdx++)
            {
                if ((Hex(Asc(Mid(strData, nIdx, 1))) == "0"))
                {
                    sRet = sRet + "0" + Hex(Asc(Mid(strData, nIdx, 1)));
                }
                else
                {
                    if (Len(Hex(Asc(Mid(strData, nIdx, 1))))==1) 
                        sRet = sRet + "0" + Hex(Asc(Mid(strData, nIdx, 1)));
                    else
                        sRet = sRet + Hex(Asc(Mid(strData, nIdx, 1)));
                }
            }
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return sRet;
    }

    public static string ByteArrayToString(byte[] inputAry)
    {
        string sErr = "";
        string sRet = "";

        try
        {
            // A null array throws on Length and is caught, returning "". Each byte maps to the
            // character with the same code, which makes this the inverse of StringToByteArray.
            if (inputAry.Length <= 0) return sRet;
            for (int i = 0; i < inputAry.Length; i++)
                sRet += VbU.Chr(inputAry[i]);
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
            sRet = "";
        }

        return sRet;
    }

    public static byte[] StringToByteArray(string inputStr)
    {
        string sErr = "";

        try
        {
            // ISO-8859-1 maps each character 0..255 to one byte of the same value, and anything
            // else becomes '?'. Null input is caught and returns null.
            return System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(inputStr);
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
            return null;
        }
    }

    public static string ByteArrayToHexString(byte[] inputAry)
    {
        string sErr = "";
        string sRet = "";

        try
        {
            // Each byte adds two hex digits, so {10, 255} gives "0aff". Null or empty input gives
            // "".
            if (inputAry.Length <= 0) return sRet;
            for (int i = 0; i < inputAry.Length; i++)
            {
                sRet += VbU.Hex(inputAry[i]);
            }
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
            sRet = "";
        }

        return sRet;
    }

    public static byte[] HexStringToByteArray(string strRawData)
    {
        byte[] cRet = null;
        string sErr = "";
        int nMax;
        int nIdx, nIdx2;

        try
        {
            nMax = Len(strRawData);
            // The array size is half the string length rounded down, so a trailing odd character
            // is dropped. Null input throws at Len, and the method returns null because cRet was
            // never assigned.
            cRet = new byte[nMax / 2];
            nIdx2 = 0;
            for (nIdx = 1; nIdx < nMax; nIdx += 2)
            {
                // Each pair is at most 255 and fits in a byte, and invalid digits count as 0. For
                // example, "0aff" fills {10, 255}.
                cRet[nIdx2] = (byte)CShort(Hex_Decimal(VbU.Mid(strRawData, nIdx, 2)));
                nIdx2 += 1;
            }
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString();
        }

        return cRet;
    }
}

/*
 * Encrypts a string to lowercase hex and decrypts it back using RijndaelManaged with its default
 * 128-bit block and PKCS7 padding, in ECB mode, with the key taken as the ASCII bytes of a pass
 * string. Encryption turns characters into bytes through VbU.Asc, encrypts, then calls
 * VbU.ByteArrayToHexString. Decryption reverses this with HexStringToByteArray, decryption and
 * ByteArrayToString. AES_PassKey2 returns a built-in key obtained by hex-decoding a constant.
 * Every method catches its failures and returns "" or null, and Dispose has nothing to release.
 */
using System;

class clsEndn : IDisposable
{
    public string AES_Encrypt2HexStr(string input, string pass)
    {
        string sRet = "";
        string sErr = "";

        try
        {
            // A failed encryption returns null bytes, which ByteArrayToHexString turns into "". An
            // empty result therefore means either failure or empty input.
            sRet = VbU.ByteArrayToHexString(AES_Encrypt2(input, pass));
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            sRet = "";
        }

        return sRet;
    }

    public string AES_Decrypt2AscStr(string hexinput, string pass)
    {
        string sRet = "";
        string sErr = "";

        try
        {
            // Odd trailing hex characters are dropped before decryption. A wrong key normally
            // fails the padding check, giving null bytes and so "".
            sRet = VbU.ByteArrayToString(AES_Decrypt2(VbU.HexStringToByteArray(hexinput), pass));
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            sRet = "";
        }

        return sRet;
    }

    public byte[] AES_Encrypt2(string input, string pass)
    {
        System.Security.Cryptography.RijndaelManaged AES = null;
        string sErr = "";
        byte[] Ret = null;

        try
        {
            // Null or empty input returns null before any key is set up.
            if ((string.IsNullOrEmpty(input)) || (string.IsNullOrEmpty(input)))
                return null;

            AES = new System.Security.Cryptography.RijndaelManaged();
            try
            {
                // The pass must encode to 16, 24 or 32 ASCII bytes, otherwise the Key setter
                // throws, which is caught and gives null. Non-ASCII characters in the pass each
                // become '?'.
                AES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(pass);
                // ECB uses no IV, so decryption needs only the key, and equal plaintexts with the
                // same key give equal ciphertexts.
                AES.Mode = System.Security.Cryptography.CipherMode.ECB;
                System.Security.Cryptography.ICryptoTransform Encryptor = AES.CreateEncryptor();

                byte[] byArrInp = new byte[input.Length];
                // Each character becomes one Latin-1 byte through Asc, and characters outside
                // Latin-1 become '?'.
                for (int i = 0; i < input.Length; i++)
                {
                    byArrInp[i] = (byte)VbU.Asc(input.Substring(i, 1));
                }

                // PKCS7 pads the output to the next multiple of 16 bytes, so 5 input bytes give 16
                // and 16 input bytes give 32.
                Ret = Encryptor.TransformFinalBlock(byArrInp, 0, byArrInp.Length);
            }
            catch (Exception e)
            {
                sErr = e.Message.ToString().Trim();
                Ret = null;
            }

            // Runs whether or not the inner block succeeded, because that block catches its own
            // exceptions.
            AES.Dispose();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            Ret = null;
        }

        return Ret;
    }

    public byte[] AES_Decrypt2(byte[] input, string pass)
    {
        System.Security.Cryptography.RijndaelManaged AES = null;
        string sErr = "";
        byte[] Ret = null;

        try
        {
            if ((input == null))
                return null;
            if (input.Length == 0)
                return null;
            // A null pass throws on Length here, and the outer catch returns null.
            if (pass.Length == 0)
                return null;

            AES = new System.Security.Cryptography.RijndaelManaged();
            try
            {
                AES.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(pass);
                AES.Mode = System.Security.Cryptography.CipherMode.ECB;
                System.Security.Cryptography.ICryptoTransform Decryptor = AES.CreateDecryptor();
                // The input length must be a multiple of 16 and the padding must check out, or
                // this throws and the method returns null.
                Ret = Decryptor.TransformFinalBlock(input, 0, input.Length);
            }
            catch (Exception e)
            {
                sErr = e.Message.ToString().Trim();
                Ret = null;
            }

            AES.Dispose();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            Ret = null;
        }

        return Ret;
    }

    public string AES_PassKey2()
    {
        string sRet = "";
        string sErr = "";

        try
        {
            sRet = PsKey2();
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            sRet = "";
        }

        return sRet;
    }

    private string PsKey2()
    {
        string sRet = "";
        string sErr = "";

        try
        {
            // Decodes a fixed 32-digit hex constant two digits at a time through VbU.HexToAscii,
            // giving 16 characters. As ASCII that forms a 16-byte key accepted by AES_Encrypt2 and
            // AES_Decrypt2.
            sRet = VbU.HexToAscii("30313233343536373839414243444546");
        }
        catch (Exception e)
        {
            sErr = e.Message.ToString().Trim();
            sRet = "";
        }

        return sRet;
    }

    // Implementation of IDisposable
    bool disposed = false;
    public void Dispose()
    {
        // Cleaning up Managed and Unmanaged Resources
        Dispose(true);
        // There is no finalizer to skip, so this call has no effect beyond the pattern.
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The disposed flag only makes repeat calls no-ops. No other method checks it, so the
        // object still works after Dispose.
        if (!this.disposed)
        {
            if (disposing)
            {
                // Releasing Managed Resources
            }

            disposed = true;
        }
    }
}

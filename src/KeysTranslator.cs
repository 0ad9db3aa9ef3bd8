/*
 * Converts access keys between the text of a user table and raw bytes: RFID cards as 'type:number'
 * or one 24-bit decimal, and Dallas keys as eight dashed hex bytes. ConvertAnyKeyStringToByteArray
 * splits the text, picks a format by field count and lets one converter fill a fresh six-byte
 * array on a throwaway instance. The static validators check user entry and return a FinalKey with
 * a normalized string and a result code. The FromConfiguration methods turn stored bytes back into
 * text. Dallas keys carry a CRC-8 from CRC_8C over the six serial bytes and a trailing 1.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MBSEMINI
{
    class KeysTranslator
    {
        public class FinalKey
        {
            public string result { get; set; }
            public result_code code { get; set; }
        }

        //one type represent one cell of user input table
        //but some user inputs contains one value, some from two
        public enum ENUM_key_type
        {
            /// <summary>
            /// Each value equals the field count SplitStringAndDefineKeyType produces: one for a
            /// plain decimal, two for 'type:number', eight for a dashed Dallas key.
            /// </summary>
            RFID_TYPE_2 = 1,
            RFID_TYPE_1 = 2,
            DALLAS = 8,
        }

        /// <summary>
        /// OK is 0, so a FinalKey no branch fills reports OK.
        /// </summary>
        public enum result_code
        {
            OK = 0,
            KEY_OUT_OF_RANGE = 1,
            WRONG_KEY_VALUE = 2,
        }

        //RFID card format:
        //(data)
        //8A-2F-0B-FF === 3 bytes
        //(data conversion into different types)
        //138:22274 === type 1
        //8796755 == type 2

        public byte[] byteArray = new byte[6];
        /// <summary>
        /// Fields of the last split; the Convert methods index into it, so
        /// SplitStringAndDefineKeyType must run first.
        /// </summary>
        public string[] splittedKey;

        public ENUM_key_type keyType
        {
            get;
            set;
        }

        //if stored into table 
        //then this format
        //{'8' '72' ':' '747'} == 8 elements, length = 8
        //or
        //{'138' ':' '22274'} == 3 elements, length = 3
        public void SplitStringAndDefineKeyType(string keyToSplit)
        {
            // Both ':' and '-' separate fields; any count other than 1, 2 or 8 casts to a value no
            // case below matches.
            splittedKey = keyToSplit.Split(new char[] { ':', '-' });
            keyType = (ENUM_key_type)splittedKey.Length;
        }

        //202:32770
        public static byte[] ConvertAnyKeyStringToByteArray(string key)
        {
            // A fresh instance means byteArray starts as six zero bytes; unmatched types return it
            // untouched and unfilled positions stay zero.
            KeysTranslator newKey = new KeysTranslator();

            newKey.SplitStringAndDefineKeyType(key);

            switch (newKey.keyType)
            {
                case ENUM_key_type.RFID_TYPE_1:
                    newKey.ConvertRFIDKeyTypeOneToByteArray();
                    break;
                case ENUM_key_type.RFID_TYPE_2:
                    newKey.ConvertRFIDKeyTypeTwoToByteArray();
                    break;
                case ENUM_key_type.DALLAS:
                    newKey.ConvertDALLASKeyToByteArray();
                    break;
            }

            return newKey.byteArray;
        }

        //138:22274
        public void ConvertRFIDKeyTypeOneToByteArray()
        {
            // Example: '138:22274' gives byte 2 = 138 and, as 22274 is 0x5702, byte 0 = 0x02 and
            // byte 1 = 0x57. Bits above 16 are dropped, and the type must fit a byte or
            // Convert.ToByte throws to the caller.
            byte cardType = Convert.ToByte(splittedKey[0]);
            uint lowPartOfCard = Convert.ToUInt32(splittedKey[1]);

            byteArray[2] = cardType;
            byteArray[0] = (byte)(lowPartOfCard & 0x000000FF);
            byteArray[1] = (byte)((lowPartOfCard & 0x0000FF00) >> 8);
        }

        //8796755
        public void ConvertRFIDKeyTypeTwoToByteArray()
        {
            // Example: 8796755 is 0x863A53, stored little-endian as 0x53, 0x3A, 0x86; zero leaves
            // the array as it was and bits above 24 are dropped.
            uint lowPartOfCard = Convert.ToUInt32(splittedKey[0]);

            if (lowPartOfCard > 0)
            {
                byteArray[0] = (byte)(lowPartOfCard & 0x000000FF);
                byteArray[1] = (byte)((lowPartOfCard & 0x0000FF00) >> 8);
                byteArray[2] = (byte)((lowPartOfCard & 0x00FF0000) >> 16);
            }
        }

        public void ConvertDALLASKeyToByteArray()
        {
            // Fields 1 to 6 go in reverse into bytes 5 down to 0; fields 0 and 7 are not stored. A
            // field that fails hex parsing stops the copy, leaving that byte and the later ones
            // unchanged.
            try
            {
                byteArray[0] = Convert.ToByte(splittedKey[6], 16);
                byteArray[1] = Convert.ToByte(splittedKey[5], 16);
                byteArray[2] = Convert.ToByte(splittedKey[4], 16);
                byteArray[3] = Convert.ToByte(splittedKey[3], 16);
                byteArray[4] = Convert.ToByte(splittedKey[2], 16);
                byteArray[5] = Convert.ToByte(splittedKey[1], 16);
            }
            catch (Exception)
            {

               
            }
            
        }

        //123:8796 --- 003:065535
        public static string ConvertToCardFormat_1(byte[] data)
        {
            int big = 0;

            // Fewer than three bytes, or three equal first bytes, give an empty string.
            if (data.Length >= 3)
            {
                if ((data[0] == data[1]) && (data[1] == data[2]))
                {
                    //all 3 bytes are equal, so the key is bad
                }
                else
                {
                    // Bytes 0 and 1 form a little-endian 16-bit number with byte 2 as prefix:
                    // {0x02, 0x57, 0x8A} gives '138:22274', the inverse of
                    // ConvertRFIDKeyTypeOneToByteArray.
                    for (int i = 0; i < 2; i++)
                    {
                        big += (data[i] << (8 * i));
                    }
                    return Convert.ToString(data[2]) + ":" + Convert.ToString(big);
                }

                
            }
            return "";
        }

        public static string ConvertToCardFormat_1(string data)
        {
            try
            {
                if (data != "")
                {

                    // Splits bits 16-23 from bits 0-15: 8796755 (0x863A53) gives '134:14931'.
                    // Zero, empty or unparsable text gives an empty string.
                    uint fullKey = Convert.ToUInt32(data);

                    if (fullKey > 0)
                    {
                        uint low = fullKey & 0x0000FFFF;
                        uint high = (fullKey & 0x00FF0000) >> 16;
                        return Convert.ToString(high) + ":" + Convert.ToString(low);
                    }
                }


            }
            catch (Exception)
            {
            }

            return "";
        }

        //8278263 --- 008128263
        public static string ConvertToCardFormat_2(byte[] data)
        {
            int big = 0;

            if (data.Length >= 3)
            {
                if ((data[0] == data[1]) && (data[1] == data[2]))
                {
                    //all 3 bytes are equal, so the key is bad
                }
                else
                {
                    // Little-endian 24-bit read: {0x53, 0x3A, 0x86} gives '8796755'.
                    for (int i = 0; i < 3; i++)
                    {
                        big += (data[i] << (8 * i));
                    }

                    return Convert.ToString(big);
                }
            }

            return "";
        }



        public static string ConvertToCardFormat_2(string data)
        {
            try
            {
                if (data != "")
                {
                    string[] splitted = data.Split(':');

                    if (splitted.Length == 2)
                    {
                        // '134:14931' gives 14931 + (134 << 16) = 8796755. A type above 255 or
                        // non-numeric text lands in the catch and yields an empty string.
                        byte cardType = Convert.ToByte(splitted[0]);

                        uint lowWord = Convert.ToUInt32(splitted[1]);

                        uint finalResult = lowWord + ((uint)cardType << 16);

                        return Convert.ToString(finalResult);
                    }
                }
            }
            catch (Exception)
            {
            }

            return "";
        }

        //with mask 1 this procedure COOL
        public static string AlignToMask_CardFormat1(string data)
        {
            string output = "";
            string[] formated = data.Split(':');


            if (formated.Length == 2)
            {
                // Only the type is padded to three digits ('5:540' becomes '005:540'). Non-numeric
                // text, a type above 255 or a number above 65535 throws to the caller; input
                // without exactly one ':' gives an empty string.
                int cardType = Convert.ToByte(formated[0]);
                int cardNumber = Convert.ToUInt16(formated[1]);

                if (cardType < 10)
                {
                    output += "00" + cardType;
                }
                else if ((cardType >= 10) && (cardType < 100))
                {
                    output += "0" + cardType;
                }
                else
                {
                    output += cardType;
                }

                output += (":" + cardNumber);
            }

            return output;
        }


        public static FinalKey DALLASKeyToTableString(string data)
        {
            // Empty input returns this object as created: code OK, result null.
            FinalKey result = new FinalKey();

            // Byte 0 holds the CRC, bytes 1-6 the serial and byte 7 must be 1, the layout
            // DallasKeyFromConfigurationToString writes.
            byte[] testDallasKey = new byte[] { 0, 0, 0, 0, 0, 0, 0, 1 };

            //data exist?
            if (data != "")
            {
                //format ok?
                string[] splitted = data.Split('-');

                if (splitted.Length == 8)
                {
                    int i = 0;

                    foreach (var str in splitted)
                    {
                        try
                        {
                            byte value = Convert.ToByte(str, 16);

                            testDallasKey[i++] = value;
                        }


                        catch (Exception)
                        {
                        }
                    }

                    //test CRC
                    if (testDallasKey[7] == 1)
                    {
                        byte crc = 0;

                        // The CRC over bytes 7 down to 1 must equal byte 0; on success
                        // BitConverter rejoins the bytes as uppercase two-digit hex with dashes.
                        for (int i2 = 1; i2 <= 7; i2++)
                        {
                            crc = CRC_8C(crc, testDallasKey[8 - i2]);
                        }

                        if (crc == testDallasKey[0])
                        {
                            result.code = result_code.OK;
                            result.result = BitConverter.ToString(testDallasKey);
                            return result;
                        }
                    }
                }

                // Wrong field count, a last byte other than 1 or a CRC mismatch all end here.
                result.code = result_code.WRONG_KEY_VALUE;

                return result;
            }
            return result;
        }

        public static FinalKey RFIDKeyToTableString(string data, int cardFormat)
        {
            FinalKey result = new FinalKey();

            if (cardFormat == 0)
            {

                if (data != "")
                {
                    string[] splitted = data.Split(':');

                    if (splitted.Length == 2)
                    {
                        uint val1 = 0;
                        uint val2 = 0;

                        try
                        {
                            // A field that fails to parse stays 0 and fails the range test, giving
                            // KEY_OUT_OF_RANGE rather than WRONG_KEY_VALUE.
                            val1 = Convert.ToUInt32(splitted[0]);
                            val2 = Convert.ToUInt32(splitted[1]);
                        }
                        catch (Exception)
                        {
                        }

                        // Accepts a type of 1-255 and a number of 1-65534; the uint formatting
                        // drops leading zeros, so '003:00540' becomes '3:540'.
                        if (val1 < 256 && val1 > 0 && val2 < 65535 && val2 > 0)
                        {
                            result.code = result_code.OK;
                            result.result = Convert.ToString(val1) + ":" + Convert.ToString(val2);

                            return result;
                        }
                        else
                        {
                            result.code = result_code.KEY_OUT_OF_RANGE;

                            return result;
                        }
                    }
                }

                result.code = result_code.WRONG_KEY_VALUE;

                return result;

            }
            else if (cardFormat == 1)
            {

                if (data != "")
                {
                    uint val1 = 0;

                    try
                    {
                        // A parse failure leaves 0 and is reported as out of range.
                        val1 = Convert.ToUInt32(data);
                    }
                    catch (Exception)
                    {
                    }

                    // Accepts 1 to 16777214; the strict bound rejects 0xFFFFFF.
                    if (val1 < 16777215 && val1 > 0)
                    {
                        result.code = result_code.OK;
                        result.result = Convert.ToString(val1);
                        return result;
                    }
                    else
                    {
                        result.code = result_code.KEY_OUT_OF_RANGE;

                        return result;
                    }
                }

                result.code = result_code.WRONG_KEY_VALUE;

                return result;
            }

            // Any other card format returns an untouched FinalKey: code OK, result null.
            return result;
        }

        /// <summary>
        /// Used during structure overring, in table key type
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private static byte CalculateKeyCRC(byte[] key)
        {
            // Same loop as the DALLASKeyToTableString check: key[7] down to key[1], so key needs
            // eight bytes and key[0] is left out.
            byte crc = 0;

            for (int i = 1; i <= 7; i++)
            {
                crc = CRC_8C(crc, key[8 - i]);
            }

            return crc;
        }

        private static byte CRC_8C(byte crc, byte data)
        {
            for (int i = 0; i < 8; i++)
            {
                // Works least significant bit first: when the low bits of crc and data differ,
                // shift and XOR 0x8C, the reflected x^8+x^5+x^4+1 polynomial of the Dallas/Maxim
                // 1-Wire CRC-8; otherwise just shift.
                if (((crc & 0x01) ^ (data & 0x01)) > 0)
                {
                    crc = (byte)(crc >> 1);

                    crc ^= 0x8c;
                }
                else
                {
                    crc = (byte)(crc >> 1);
                }

                data = (byte)(data >> 1);
            }

            return crc;
        }

        public static string DallasKeyFromConfigurationToString(byte[] data)
        {

            // Needs at least six bytes; shifted[i] equals data[6 - i], matching how
            // ConvertDALLASKeyToByteArray reads fields back.
            byte[] shifted = new byte[] { 0, data[5], data[4], data[3], data[2], data[1], data[0], 1 };

            byte crc = 0;

            for (int i2 = 1; i2 <= 7; i2++)
            {
                crc = CRC_8C(crc, shifted[8 - i2]);
            }

            // With the CRC in byte 0, the text passes the DALLASKeyToTableString check.
            shifted[0] = crc;

            return BitConverter.ToString(shifted);
        }

        //00 FC 0D
        public static string RFIDKeyFromConfigurationToString(byte[] data, int typeOfCard)
        {

            // Needs at least three bytes. For {0x00, 0xFC, 0x0D}, type 0 gives '13:64512', type 1
            // gives '916480' and any other type gives '00-FC-0D'.
            byte[] res = new byte[] { data[0], data[1], data[2] };
            switch (typeOfCard)
            {
                //001:000540
                case 0:
                    return ConvertToCardFormat_1(res);
                //001:000543
                case 1:
                    return ConvertToCardFormat_2(res);
                //08236 013678
                default:
                    return BitConverter.ToString(res);
            }


        }
    }
}

/*
 * Declares P/Invoke entry points into a native card-reader library. They cover opening and closing
 * a numbered port, authenticating, finding, selecting and reading a card, plus getters that copy
 * each read field and image data into caller-supplied byte buffers. Every function returns a raw
 * int status that the caller must check, since nothing here interprets it.
 */
using System.Runtime.InteropServices;

namespace IdCardReader
{
    class CardReaderNative
    {
        /// <summary>
        /// The port number is passed straight through, and the int result is the library's own
        /// status code, returned unchanged.
        /// </summary>
        [DllImport("Termb.dll", EntryPoint = "CVR_InitComm", CharSet = CharSet.Ansi)]
        public static extern int InitComm(int port);
        [DllImport("Termb.dll", EntryPoint = "CVR_Authenticate", CharSet = CharSet.Ansi)]
        public static extern int Authenticate();
        [DllImport("Termb.dll", EntryPoint = "CVR_Read_Content", CharSet = CharSet.Ansi)]
        public static extern int ReadContent(int active);
        [DllImport("Termb.dll", EntryPoint = "CVR_Read_FPContent", CharSet = CharSet.Ansi)]
        public static extern int ReadFPContent();
        [DllImport("Termb.dll", EntryPoint = "CVR_FindCard", CharSet = CharSet.Ansi)]
        public static extern int FindCard();
        [DllImport("Termb.dll", EntryPoint = "CVR_SelectCard", CharSet = CharSet.Ansi)]
        public static extern int SelectCard();
        [DllImport("Termb.dll", EntryPoint = "CVR_CloseComm", CharSet = CharSet.Ansi)]
        public static extern int CloseComm();
        /// <summary>
        /// Each getter takes ref byte, so callers pass the first element of a preallocated byte
        /// array; the runtime pins the array and hands native code a pointer to it, and length goes
        /// by reference so the native side can both read and overwrite it.
        /// </summary>
        [DllImport("Termb.dll", EntryPoint = "GetCertType", CharSet = CharSet.Ansi)]
        public static extern int GetCertType(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleName", CharSet = CharSet.Ansi)]
        public static extern int GetPeopleName(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleChineseName", CharSet = CharSet.Ansi)]
        public static extern int GetPeopleChineseName(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleNation", CharSet = CharSet.Ansi)]
        public static extern int GetPeopleNation(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetNationCode", CharSet = CharSet.Ansi)]
        public static extern int GetNationCode(ref byte buffer, ref int length);
        /// <summary>
        /// From here the explicit StdCall matches the DllImport default on Windows, so all
        /// declarations in this class use one calling convention.
        /// </summary>
        [DllImport("Termb.dll", EntryPoint = "GetPeopleBirthday", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleBirthday(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleAddress", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleAddress(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleIDCode", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleIDCode(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetDepartment", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetDepartment(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetStartDate", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetStartDate(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetEndDate", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetEndDate(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetPeopleSex", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPeopleSex(ref byte buffer, ref int length);
        /// <summary>
        /// Unlike the other getters there is no length argument, so the caller's array must already
        /// be large enough for whatever the native side writes.
        /// </summary>
        [DllImport("Termb.dll", EntryPoint = "CVR_GetSAMID", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetSAMID(ref byte buffer);
        /// <summary>
        /// Image data can be far larger than the text fields, so size the array passed as buffer
        /// for the whole image before the call.
        /// </summary>
        [DllImport("Termb.dll", EntryPoint = "GetBMPData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetBMPData(ref byte buffer, ref int length);
        [DllImport("Termb.dll", EntryPoint = "GetJpgData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int GetJpgData(ref byte buffer, ref int length);
    }
}

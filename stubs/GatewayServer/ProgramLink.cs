// A stand-in for the SMS gateway server, for running the program here.
// The two program names that the linked codec file (BasicClass.ChecksAndCodec.cs) needs in order to compile;
// the stand-in calls only its codec (EncodeOrDecode), Get_DateTime_Bytes and the hex helpers.
using System;

namespace win_app
{
    internal sealed class Server_Class
    {
        internal static DateTime _Server_Time = DateTime.Now;
    }

    internal sealed class HDS_General
    {
        internal sealed class ONLINE_MOBILESDataTable
        {
            internal void AddONLINE_MOBILESRow(long Mobile_Number, string Pre_Text, string Post_Text) { }
        }
    }
}

/*
 * Maps a numeric message status code to display text in English or Arabic, choosing the language
 * from ConfigClass.Use_Arabic_Interface at each call. The static constructor fills two parallel
 * 13-entry tables once, before the first GetStatus call, so entry n in each table describes the
 * same status code.
 */
using System;
using System.Windows.Forms;

namespace win_app
{
    static class MessageStatus
    {
        static private String[] m_status_en = null;
        static private String[] m_status_ar = null;

        /// <summary>
        /// Any index outside 0..12 falls back to entry 0 of the chosen table; for example,
        /// GetStatus(13) or GetStatus(-1) returns the "Message unknown" text. The range check uses
        /// only the English table's length, so both tables must keep the same size.
        /// </summary>
        static internal String GetStatus(long index)
        {
            if (index<0 || index >= m_status_en.Length)
                {if (ConfigClass.Use_Arabic_Interface) return m_status_ar[0];return m_status_en[0];}
            if (ConfigClass.Use_Arabic_Interface)
                return m_status_ar[index];
            return m_status_en[index];
        }
        static MessageStatus()
        {
            // Codes 0 and 1 share the same text.
            m_status_en=new String[13];
            m_status_en[0] = "Message unknown";  //0
            m_status_en[1] = "Message unknown";  //1
            m_status_en[2] = "Message queued";   //2
            m_status_en[3] = "Delivered to gateway"; //3
            m_status_en[4] = "Received by recipient";//4
            m_status_en[5] = "Error with message\r\nmobile maybe register in sum service that blocking incoming SMS";//5
            m_status_en[6] = "User cancelled message delivery";//6
            m_status_en[7] = "Error delivering message";//7
            m_status_en[8] = "OK";//8
            m_status_en[9] = "Routing error";//9
            m_status_en[10] = "Message expired";//10
            m_status_en[11] = "Message queued for later delivery";
            m_status_en[12] = "Out of credit";//12

            // Filled in the same index order as the English table.
            m_status_ar = new String[13];
            m_status_ar[0] = "رسالة غير معروفة";  //0
            m_status_ar[1] = "رسالة غير معروفة";  //1
            m_status_ar[2] = "قيد الإرسال";   //2
            m_status_ar[3] = "تم التسليم إلى الشبكة التابع لها الهاتف"; //3
            m_status_ar[4] = "تم التسليم للهاتف النقال";//4
            m_status_ar[5] = "خطأ اثناء تسليم الرسالة\r\nربما يكون الهاتف مشترك في أحد الخدمات التي تمنعه من استقبال رسائل";//5
            m_status_ar[6] = "تم إلغاء الرسالة بواسطة المستخدم";
            m_status_ar[7] = "خطأ أثناء تسليم الرسالة";
            m_status_ar[8] = "OK";  //8
            m_status_ar[9] = "Routing error";//9
            m_status_ar[10] = "Message expired";//10
            m_status_ar[11] = "الرسالة مؤجلة للإرسال في وقت لاحق";
            m_status_ar[12] = "رسالة بدون رصيد";
        }
    }
}

using System;
using DCOM_SMSModule;

namespace SmsExample
{
    /// <summary>
    /// Sends one message and asks for the balance through DCOM_SMS; the gateway is whatever
    /// http_proxy points at.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string phone = args.Length > 0 ? args[0] : "13800138000";
            string text = args.Length > 1 ? args[1] : "您的验证码是 1234";
            bool sent = DCOM_SMS.Instance().SSend("demo", "demo", phone, text);
            Console.WriteLine("sent: {0}", sent);
            DCOM_SMS.Instance().Checkfree("demo", "demo");
        }
    }
}

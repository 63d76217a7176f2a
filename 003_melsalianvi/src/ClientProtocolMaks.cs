/*
 * Serializable settings made of a user name, a password, an EndPointUrl string and an Int64 TcNo,
 * all unset by default.
 */
using System;

namespace melsalia.nvi
{
    [Serializable]
    public class ClientProtocolMaks 
    {
        public String KurumUserName { get; set; }
        public String KurumPassWord { get; set; }
        public String EndPointUrl { get; set; }
        public Int64 TcNo { get; set; }
    }
}

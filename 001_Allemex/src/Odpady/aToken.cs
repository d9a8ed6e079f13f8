using System;
using DevExpress.Xpo;

namespace Allemex.Odpady
{
    /// <summary>
    /// An access token of a web service the program signs in to, kept in the firm's data under a
    /// fixed key (10: the waste service): its type and value go into the Authorization header.
    /// </summary>
    public class aToken : XPLiteObject
    {
        public aToken(Session session) : base(session) { }
        public aToken() : base() { }

        int fId;
        [Key]
        public int Id { get { return fId; } set { SetPropertyValue<int>("Id", ref fId, value); } }
        string fTokenType;
        [Size(50)]
        public string TokenType { get { return fTokenType; } set { SetPropertyValue<string>("TokenType", ref fTokenType, value); } }
        string fAccessToken;
        [Size(SizeAttribute.Unlimited)]
        public string AccessToken { get { return fAccessToken; } set { SetPropertyValue<string>("AccessToken", ref fAccessToken, value); } }
        DateTime fDataWaznosci;
        public DateTime DataWaznosci { get { return fDataWaznosci; } set { SetPropertyValue<DateTime>("DataWaznosci", ref fDataWaznosci, value); } }
    }
}

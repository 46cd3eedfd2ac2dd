using System;

namespace Telvetia.Web
{
	/// <summary>
	/// Summary description for MyWebLogin.
	/// </summary>
	public sealed class MyWebLogin
	{
		public static bool SingleLogin(string Uname,string Pwd)
		{
			string UserHastCode;
			// The cache key is a hash of name, "_" and password, so the raw credentials are not
			// the key.
			using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
				UserHastCode = Convert.ToBase64String(sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Uname+"_"+Pwd)));
			string LoginTag=Convert.ToString(System.Web.HttpContext.Current.Cache.Get(UserHastCode));
			int Timeout=System.Web.HttpContext.Current.Session.Timeout;
			// Convert.ToString turns a missing entry into an empty string. Only an absent entry
			// returns true.
			if(LoginTag==String.Empty)
			{
				TimeSpan ts=new TimeSpan(0,0,Timeout,0,0);
				// Uses a sliding expiry equal to the session timeout. NotRemovable keeps the entry
				// from being evicted under memory pressure. Add returns the entry that another login
				// put in first, so only one of two concurrent logins returns true.
				return System.Web.HttpContext.Current.Cache.Add(UserHastCode, UserHastCode, null, DateTime.MaxValue, ts ,System.Web.Caching.CacheItemPriority.NotRemovable  ,null )==null;
			}
			return false;
		}
	}
}

/*
 * Reads details of the current HTTP request through HttpContext.Current: a rough operating-system,
 * browser and .NET runtime profile of the client, its IP address, and named form or query-string
 * values with a fallback default. The methods read the request directly and keep no state between
 * calls, so every one of them needs a live request context. The read helpers differ only in where
 * they look: the form only, the query string only, or the form first and then the query string.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Telvetia.Web
{
	/// <summary>
	/// 针对Request的扩展类库(2010.08.08 — 1.5.5)。
	/// Web extension class library for Request.
	/// </summary>
	public class MyRequest
	{
		/// <summary>
		/// 用于定义 ClientInfo 的结构(2010.08.08 — 1.5.5)。
		/// Class to define structure of ClientInfo.
		/// </summary>
		public class ClientInfo
		{
			/// <summary>
			/// Browser
			/// </summary>
			public string Browser = string.Empty;
			/// <summary>
			/// Dotnet
			/// </summary>
			public string Dotnet = string.Empty;
			/// <summary>
			/// OS
			/// </summary>
			public string OS = string.Empty;
		}

		/// <summary>
		/// 获取客户端信息(2010.08.08 — 1.5.5)。
		/// Get client Info.
		/// </summary>
		/// <returns>ClientInfo</returns>
		public ClientInfo GetClientInfo()
		{
			ClientInfo c = new ClientInfo();
			// A missing header becomes an empty string. Lower-casing lets every test below match
			// whatever case the header uses.
			string UserAgent = (HttpContext.Current.Request.ServerVariables["HTTP_USER_AGENT"] ?? "").ToLower();

			// The branches run in order and the first match wins. That is why the specific NT
			// versions are tested before the general Windows NT case, and netbsd before bsd.
			if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("nt") > 0 && UserAgent.IndexOf("5.2") > 0)
			{
				c.OS = "Windows 2003";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("nt") > 0 && UserAgent.IndexOf("5.1") > 0)
			{
				c.OS = "Windows XP";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("nt") > 0 && UserAgent.IndexOf("5.0") > 0)
			{
				c.OS = "Windows 2000";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("nt") > 0)
			{
				c.OS = "Windows NT";
			}
			else if(UserAgent.IndexOf("win 9x") > 0 && UserAgent.IndexOf("4.90") > 0)
			{
				c.OS = "Windows Me";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("98") > 0)
			{
				c.OS = "Windows 98";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("95") > 0)
			{
				c.OS = "Windows 95";
			}
			else if(UserAgent.IndexOf("win") > 0 && UserAgent.IndexOf("32") > 0)
			{
				c.OS = "Windows 32";
			}
			else if(UserAgent.IndexOf("linux") > 0)
			{
				c.OS = "Linux";
			}
			else if(UserAgent.IndexOf("unix") > 0)
			{
				c.OS = "Unix";
			}
			else if(UserAgent.IndexOf("sun") > 0 && UserAgent.IndexOf("os") > 0)
			{
				c.OS = "SunOS";
			}
			else if(UserAgent.IndexOf("ibm") > 0 && UserAgent.IndexOf("os") > 0)
			{
				c.OS = "IBM OS/2";
			}
			else if(UserAgent.IndexOf("mac") > 0 && UserAgent.IndexOf("pc") > 0)
			{
				c.OS = "Macintosh";
			}
			else if(UserAgent.IndexOf("powerpc") > 0)
			{
				c.OS = "PowerPC";
			}
			else if(UserAgent.IndexOf("aix") > 0)
			{
				c.OS = "AIX";
			}
			else if(UserAgent.IndexOf("hpux") > 0)
			{
				c.OS = "hpux";
			}
			else if(UserAgent.IndexOf("netbsd") > 0)
			{
				c.OS = "netbsd";
			}
			else if(UserAgent.IndexOf("bsd") > 0)
			{
				c.OS = "bsd";
			}
			else if(UserAgent.IndexOf("osf1") > 0)
			{
				c.OS = "osf1";
			}
			else if(UserAgent.IndexOf("irix") > 0)
			{
				c.OS = "irix";
			}
			else if(UserAgent.IndexOf("freebsd") > 0)
			{
				c.OS = "freebsd";
			}
			else{c.OS = "unknown";}	

			// The browser name and version come from ASP.NET's browser capabilities object, not
			// from the user-agent string parsed above.
			c.Browser = HttpContext.Current.Request.Browser.Browser + " " + HttpContext.Current.Request.Browser.Version;
			c.Dotnet = string.Empty;
			// Each runtime marker found is added with a trailing semicolon, so a client that
			// reports both gets both entries in this order. If neither marker is found, Dotnet
			// stays empty.
			if(UserAgent.IndexOf(".net clr 1.1.4322") > 0) {
				c.Dotnet = c.Dotnet +  ".NET CLR 1.1.4322;";
			}
			if(UserAgent.IndexOf(".net clr 2.0.50727") > 0) {
				c.Dotnet = c.Dotnet +  ".NET CLR 2.0.50727;";
			}
			return c;
		}

		/// <summary>
		/// 获取客户端IP(2010.08.08 — 1.5.5)。
		/// Get Client IP.
		/// </summary>
		/// <param name="FireWallLeap">True 尝试获得使用代理时的服务器的IP</param>
		/// <returns></returns>
		public static string GetClientIP(bool FireWallLeap)
		{
			// This value is returned unchanged when the remote address variable is absent.
			string IP="0.0.0.0";
			if(!FireWallLeap)
			{
				if (HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] != null)
				{
					IP=HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
				}
			}
			else
			{
				//获取中心服务器
				if (HttpContext.Current.Request.ServerVariables["HTTP_VIA"] != null && HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null)
				{
					// The forwarded-for value is returned only when both the via and forwarded-for
					// variables are present, and it is returned as the raw header text with no
					// parsing.
					return HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
				}
				else
					//获取代理服务器的IP
					if (HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"] != null)
				{
					// Without both proxy headers, the direct peer address is used, as in the
					// non-proxy branch.
					IP=HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
				}
			}
			return IP;

		}

		/// <summary>
		/// 获取表单变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <returns></returns>
		public static string ReadFormString(string InputStr)
		{
			// Passes an empty string as the default, so a missing field reads as empty rather than
			// null.
			return ReadFormString(InputStr, string.Empty);
		}

		/// <summary>
		/// 获取表单变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <param name="DefaultValue">默认值</param>
		/// <returns></returns>
		public static string ReadFormString(string InputStr, string DefaultValue)
		{
			// Only the posted form collection is searched. A key that is absent from it yields
			// DefaultValue.
			if (HttpContext.Current.Request.Form[InputStr] != null)
			{
				return HttpContext.Current.Request.Form[InputStr];
			}
			else
			{
				return DefaultValue;
			}
		}


		/// <summary>
		/// 获取参数变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <returns></returns>
		public static string ReadParamsString(string InputStr)
		{
			return ReadParamsString(InputStr, string.Empty);
		}

		/// <summary>
		/// 获取参数变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <param name="DefaultValue">默认值</param>
		/// <returns></returns>
		public static string ReadParamsString(string InputStr, string DefaultValue)
		{
			// A form field wins over a query-string parameter with the same name. The query string
			// is checked only when the form has no such key.
			if (HttpContext.Current.Request.Form[InputStr] != null)
			{
				return HttpContext.Current.Request.Form[InputStr];
			}
			else
			{
				if (HttpContext.Current.Request.QueryString[InputStr] != null)
				{
					return HttpContext.Current.Request.QueryString[InputStr];
				}
				else
				{
					return DefaultValue;
				}
			}
		}

		/// <summary>
		/// 获取参数变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <returns></returns>
		public static string ReadQueryString(string InputStr)
		{
			return ReadQueryString(InputStr, string.Empty);
		}

		/// <summary>
		/// 获取参数变量(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="InputStr">输入参数</param>
		/// <param name="DefaultValue">默认值</param>
		/// <returns></returns>
		public static string ReadQueryString(string InputStr, string DefaultValue)
		{
			// Only the query string is searched, so a posted field with the same name is ignored.
			if (HttpContext.Current.Request.QueryString[InputStr] != null)
			{
				return HttpContext.Current.Request.QueryString[InputStr];
			}
			else
			{
				return DefaultValue;
			}
		}

	}
}

/*
 * Appends timestamped entries to a text log file under the web application, reads the file back or
 * empties it, and gives pages a base class that logs an unhandled error and then redirects to an
 * error page. An instance fixes its file path once, in its constructor, from the current request.
 * The instance methods all use that path, and the ones that write create the file on demand
 * through the static helper. Log writes one entry to whatever writer it is given.
 */
using System;
using System.IO;
using System.Text;
using System.Web;

using System.Windows.Forms;

namespace Telvetia.Web
{
	/// <summary>
	/// Summary description for MyEventLog.
	/// </summary>
	public sealed class MyEventLog
	{
		private string _filePath = "Log";
		private string _txtName = "Log.txt";
	
		public string filepath   
		{
			get
			{
				return _filePath;
			}
			set
			{
				_filePath = value;
			}
		}
		public string TxtName
		{
			get
			{
				return _txtName;
			}
			set
			{
				_txtName = value;
			}
		}

		/// <summary>
		/// Set only by the constructor, so changing filepath or TxtName afterwards does not move
		/// the file an instance uses.
		/// </summary>
		private string fullPathName ="";
		public  MyEventLog()
		{
			fullPathName = HttpContext.Current.Server.MapPath (FoderPath ()+ filepath) + "/" + TxtName;
		}
		

		public static string FoderPath()
		{
			string appPath="";
			appPath = HttpContext.Current.Request.ApplicationPath+"/" ;	
			// At the site root ApplicationPath is "/", so adding "/" gives "//", which this folds
			// back to "/"; "/app" becomes "/app/".
			appPath = appPath.Replace("//","/");
			return appPath;
		}
		public  static void CreateLogTxt(string txt)
		{
			//输出ＬＯＧ文件
			try
			{	//★判断文件是否存在，不存在创建文件
				// Only creates an empty file; the folder is not created, and any exception passes
				// on to the caller.
				if(!File.Exists(txt))
				{
					//创建文件，并获取streamWriter实例
					StreamWriter sw0 = File.CreateText(txt);
					sw0.Close();
				}
			}
			catch(Exception ex)
			{
				throw(ex);

			}
		}
		/// <summary>
		/// 记录日志
		/// </summary>
		/// <param name="logMessage"></param>
		/// <param name="tw"></param>
		public static void Log(string logMessage, TextWriter tw)
		{
			tw.Write("\r\nLog Entry: ");
			tw.WriteLine("{0}{1}", DateTime.Now.ToLongTimeString(),DateTime.Now.ToLongDateString());	
			tw.WriteLine("   :{0}", logMessage);
			tw.WriteLine("-----------------------------");
			// Update the underlying file.
			tw.Flush();
		}
		/// <summary>
		/// 读日志
		/// </summary>
		/// <returns></returns>
		public string ReadLog()
		{
			try
			{
				if(!File.Exists(fullPathName))
				{
					string txt="日志文件不存在，可能系统无错误信息!";
					return  txt;
				}
				else
				{
					StreamReader sr = File.OpenText(fullPathName);
					string s=sr.ReadToEnd();
					sr.Close();
					return  s;
				}
			}
			catch(System.Exception ex)
			{
				// Errors come back as the returned text instead of being thrown.
				return ex.ToString();
			}
		}
		/// <summary>
		/// 重建创建日志
		/// </summary>
		public void ReCreatLog()
		{
			//判断文件是否存在
			try
			{
				//不存在，创建一个 
				if(!File.Exists(fullPathName))
				{	
					//创建文件，并获取streamWriter实例
					CreateLogTxt(fullPathName);
				}
				else
				{
					// Deleting then creating leaves an empty file, so every earlier entry is lost.
					File.Delete(fullPathName);
					CreateLogTxt(fullPathName);
				}
				
					
			}
			catch (Exception ex)
			{
				AppendLine(ex.Message);
			}


				
		}
		/// <summary>
		/// 追加日志内容
		/// </summary>
		/// <param name="strLine"></param>
		public void AppendLine(string strLine)
		{
			if(!File.Exists(fullPathName))
			{
				//创建文件，并获取streamWriter实例
				CreateLogTxt(fullPathName);
			}
			//追加模式
			using (StreamWriter myTestStream =File.AppendText(fullPathName))
			{
				Log(strLine,myTestStream);
				myTestStream.Close();
			}
		}
	}

	/// <summary>
	/// 错误处理，使用Log类
	/// </summary>
	public class MyPageBase:System.Web.UI.Page
	{
		public void Page_Error(object sender, EventArgs e) 
		{
			System.Text.StringBuilder sb=new StringBuilder();
			sb.Append("<font color=red>An err has occured!!</font>");
			sb.AppendLine("<br/>Web错误页面 :");
			sb.AppendLine(Request.RawUrl  + "</br>");
			sb.Append(Server.GetLastError().Message);
            sb.Append("<br><a href=\"\" onclientClick='widown.history(-1);'>[返回]</a>");

			MyEventLog log=new MyEventLog();
			log.AppendLine("One Error Occured: \r\n WEB错误页面:" + Request.RawUrl + "\r\n" 
				+ Server.GetLastError().Message);
			// The last error is read before ClearError runs. Clearing it stops ASP.NET's own error
			// page, and passing false keeps the redirect from ending the request at once.
			Response.Redirect("Err.aspx?Code=2&Word="+Server.UrlEncode(Server.GetLastError().Message), false);
			Server.ClearError();
		}
	}
}

/*
 * Writes an HTML pager for a record list straight to the current response. It shows a position
 * summary, first and previous links, a window of numbered page links around the current page, and
 * next and last links. The current page comes from the "i" query-string value, and each link is
 * built by putting a page number into UrlFormat.
 */
using System.Text;
using System.Web;

namespace Telvetia.Web
{
	/// <summary>
	/// Summary description for MyPager.
	/// </summary>
	public sealed class MyPager
	{
		public string UrlFormat{get{return _UrlFormat;}set{_UrlFormat=value;}}
		public int PageSize{get{return _PageSize;}set{_PageSize=value;}}
		public int PageIndex
		{
			get
			{
				// A missing value means page 1; a non-numeric value makes int.Parse throw.
				string i = HttpContext.Current.Request.QueryString["i"];
				if(i!=null)
					return int.Parse(i);
				return 1;
			}
		}
		public int RecordCount {get{return _RecordCount;}set{_RecordCount=value;}}
		public int PageCount {get{return _PageCount;}set{_PageCount=value;}}
		private int _RecordCount;
		private string _UrlFormat = "?page={0}";
		public MyPager()
		{

		}
		private int _PageSize = 10;
		private int _PageCount = 5;
		public void Render()
		{
			if(RecordCount==0) return;
			int PageSize = this.PageSize;
			// Rounds up: 95 records at 10 per page give (95+9)/10 = 10 pages.
			int PageCount = (RecordCount+PageSize-1)/PageSize;
			int PageIndex = this.PageIndex;
			string output = "<a href=\"" + UrlFormat + "\">[{0}]</a>";
			int startPage = PageIndex - this._PageCount;
			int endPage = PageIndex + this._PageCount;

			// Past 11 pages the window is moved to stay in range: with 20 pages, page 3's range
			// -2..8 becomes 1..11 and page 18's range 13..23 becomes 10..20.
			if (PageCount>(this._PageCount*2+1))
			{
				if (startPage<1)
				{
					startPage = 1;
					endPage = startPage + 10;
				}
				else if (endPage>PageCount)
				{
					startPage = PageCount - 10;
					endPage = PageCount;
				}
			}
			else
			{
				startPage = 1;
				endPage = PageCount;
			}

			string text = "页次:{0}/{1}  每页:{2}  共计:{3} 条 ";

			StringBuilder html = new StringBuilder(string.Format(text,PageIndex,PageCount,PageSize,RecordCount));
			
			//首页,上一页
			if(PageIndex>1)
			{
				html.Append(string.Format("<a href=\"" + UrlFormat + "\">首页</a> " ,1));

				html.Append(string.Format(" <a href=\"" + UrlFormat + "\">上一页</a> " ,PageIndex-1));
			}
			//中间分页
			int i;
			for(i=startPage;i<=endPage;i++)
			{
				
				if(i==PageIndex)
				{
					html.Append(" <strong>"+PageIndex.ToString()+"</strong> ");
				}
				else
				{
					html.Append(string.Format(output,i));
				}
				html.Append("&nbsp;");
			}

			//下一页,末页
			if(PageIndex<PageCount)
			{
				html.Append(string.Format(" <a href=\"" + UrlFormat + "\">下一页</a> " ,PageIndex+1));
				
				html.Append(string.Format(" <a href=\"" + UrlFormat + "\">尾页</a>" ,PageCount));
			}

			HttpContext.Current.Response.Write(html.ToString());
		}
	}
}

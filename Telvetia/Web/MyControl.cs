/*
 * Helpers for ASP.NET Web Forms controls that read trimmed text, clear text boxes, read drop-down
 * selections and fill year, month, day, hour and minute lists from the server clock. time2 fills
 * the lists once, and time rebuilds the day list after the year or month selection changes.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Telvetia.Web
{
	/// <summary>
	/// MyControl 类总结。
	/// </summary>
	public sealed class MyControl
	{
		/// <summary>
		/// 获取Text的值。
		/// </summary>
		/// <param name="ctrl"></param>
		/// <returns></returns>
		public static string GetText(TextBox ctrl)
		{
			// Trims surrounding whitespace and turns every single quote into a double quote, so "
			// it's " comes back as it"s.
			return ctrl.Text.Trim().Replace("'","\"");
		}

		/// <summary>
		/// 清除Text的值(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public static void ClearText(TextBox[] list)
		{
			foreach(TextBox ctrl in list)
			{
				ctrl.Text = null;
			}
		}

		/// <summary>
		/// 获取下拉框列表框值(2010.08.08 — 1.5.5)。
		/// </summary>
		/// <param name="ctrl"></param>
		/// <returns></returns>
		public static string GetDdlValue(DropDownList ctrl, int strType)
		{
			switch(strType)
			{
				// Type 0 returns the visible text of the selected item, and any other number
				// returns its value.
				case 0:
					return ctrl.SelectedItem.Text;
				default:
					return ctrl.SelectedValue;
			}
		}

		public static void time2(DropDownList[] list)
		{
			int yearNow = DateTime.Now.Year;
			int monthNow = DateTime.Now.Month;
			int dayNow = DateTime.Now.Day;
			int hourNow = DateTime.Now.Hour;
			int minuteNow = DateTime.Now.Minute;
			int j;
			// Years run from 80 years before the current year up to the current year, which gives
			// 81 entries.
			for(j=yearNow-80;j<yearNow+1;j++)
			{
				list[0].Items.Add(j.ToString());
			}
			list[0].SelectedValue="1980";
			for(j=1;j<13;j++)
			{
				list[1].Items.Add(j.ToString());
			}
			list[1].SelectedValue=monthNow.ToString();
			for(j=1;j<System.DateTime.DaysInMonth(yearNow,monthNow)+1;j++)
			{
				list[2].Items.Add(j.ToString());
			}
			list[2].SelectedValue=dayNow.ToString();

			// Four lists also get an hour list from 0 to 23, and five lists add a minute list from
			// 0 to 59 as well. Any other length fills only year, month and day.
			switch(list.Length)
			{
				case 4:
					for(j=0;j<24;j++)
					{
						list[3].Items.Add(j.ToString());
					}
					list[3].SelectedValue=hourNow.ToString();
					break;
				case 5:
					for(j=0;j<24;j++)
					{
						list[3].Items.Add(j.ToString());
					}
					list[3].SelectedValue=hourNow.ToString();
					for(j=0;j<60;j++)
					{
						list[4].Items.Add(j.ToString());
					}
					list[4].SelectedValue=minuteNow.ToString();
					break;
			}
		}

		public static void time(DropDownList ctrl1,DropDownList ctrl2,DropDownList ctrl3)
		{
			ctrl3.Items.Clear();
			// The day count follows the selected year and month, so month 2 gives 29 items in a
			// leap year and 28 otherwise.
			for(int i=1;i<DateTime.DaysInMonth(Convert.ToInt32(ctrl1.SelectedValue),Convert.ToInt32(ctrl2.SelectedValue))+1;i++)
			{
				ctrl3.Items.Add(i.ToString());
			}
		}
	}
}

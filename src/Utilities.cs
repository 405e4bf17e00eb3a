/*
 * Static helpers for number format strings and input masks, error message boxes, mailto links and
 * dotted version comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using System.Diagnostics;
using System.Text;

namespace Dalrilia.Common
{
	#region Utilities
	public static class Utilities
	{
		#region conversions
		public static String ValueFormat(int decimalPlaces, bool trimZeros = true)
		{
			String format;
			if (decimalPlaces > 0)
			{
				format = "########0."; //0 before .
				for (int i = 0; i < decimalPlaces; i++) 
					if (trimZeros) { format += "#"; } 
					else { format += "0";  }
			}
			else {
				format = "###,###,###,###,###,##0"; //this should be enough for any resonable calculation
			}
			// After ';' comes the .NET section for negative numbers, shown in parentheses without
			// a minus. Example: 2 places with trimZeros gives ########0.##;(########0.##).
			format += ";(" + format + ")";
			return format;
		}

		public static String ValueMask(int decimalPlaces, bool allowNegative = true)
		{
			// Example: 2 places with negatives allowed gives {double:-10.2}, the width being 12
			// minus the places.
			string mask = "{double:%" + (12 - decimalPlaces).ToString() + "." + decimalPlaces.ToString() + "}";

			String minus = "";
			if (allowNegative) { minus = "-"; }

			return mask.Replace("%",minus);
		}

		#endregion conversions

		#region error handling
		public static void ShowException(Exception e, string title)
		{
			ShowException(e, title, false);
		}
		public static void ShowException(Exception e, string title = "Error", bool stackTrace = false)
		{
			// The box is owned by the last window in Application.Current.Windows, so at least one
			// must exist.
			MessageBox.Show(System.Windows.Application.Current.Windows[System.Windows.Application.Current.Windows.Count - 1], GetErrorMessage(e, stackTrace), title, MessageBoxButton.OK, MessageBoxImage.Hand);
		}

		public static String GetErrorMessage(Exception e, bool stackTrace = false, int maxLines = 15)
		{
			var message = e.GetType().Name;
			message += "\n" + e.Message;
			// Inner exceptions are appended recursively, with the stack trace only for the
			// innermost. Each inner call uses its own 15-line default, and the result is cut to
			// maxLines, where 0 or less means no limit.
			if (e.InnerException != null) { message += "\n" + GetErrorMessage(e.InnerException,stackTrace); } 
			else if (stackTrace) { message += "\n" + e.StackTrace; }

			List<string> lines = message.Split('\n').ToList();

			if (maxLines > 0)
			{
				message = String.Join("\n", lines.GetRange(0,Math.Min(lines.Count,maxLines)));
			}

			return message;
		}

		public static void Email(string email, string subject, string body)
		{
			var sb = new System.Text.StringBuilder("mailto:");
			sb.Append(email);
			// Subject and body are percent-escaped, and null becomes empty. The address is
			// appended as given.
			sb.Append("?subject=" + Uri.EscapeDataString(subject ?? ""));
			sb.Append("&body=");
			sb.Append(Uri.EscapeDataString(body ?? ""));
			Process.Start(sb.ToString());
		}

		#endregion error handling

		#region tools
		/// <summary>
		/// Parts compare as integers, so 1.10 is greater than 1.9. If one version is a prefix of
		/// the other, the longer wins, so 1.2.0 beats 1.2. Parts that aren't integers throw from
		/// int.Parse.
		/// </summary>
		public static int CompareVersion(string v1, string v2)
		{
			String[] s1 = v1.Split('.');
			String[] s2 = v2.Split('.');
			for (int i=0;i<s1.Length;i++)
			{
				if (i>=s2.Length) { return 1; }
				int n1 = int.Parse(s1[i]);
				int n2 = int.Parse(s2[i]);
				if (n1 < n2) { return -1; }
				if (n1 > n2) { return 1; }
			}
			if (s2.Length > s1.Length) { return -1; }

			return 0;
		}

		#endregion tools
	}
    #endregion Utilities

}

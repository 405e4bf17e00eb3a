/*
 * Borderless, fixed-size, topmost window, centered on screen and kept off the taskbar, that shows
 * one status message in a padded label sized to fit.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dalrilia.Common
{
	public class ProgressDialog : Window
	{
		private Label lblText = new Label();

		/// <summary>
		/// Write-only. It replaces the label's content, and the window resizes to the new text.
		/// </summary>
		public string Text
		{
			set
			{
				lblText.Content = value;
			}
		}

		public ProgressDialog(string text)
		{
			ResizeMode = ResizeMode.NoResize;
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
			SizeToContent = SizeToContent.WidthAndHeight;
			WindowStyle = WindowStyle.None;
			base.BorderThickness = new Thickness(1.0);
			base.BorderBrush = Brushes.LightBlue;
			ShowInTaskbar = false;
			Topmost = true;
			lblText.HorizontalAlignment = HorizontalAlignment.Center;
			lblText.VerticalAlignment = VerticalAlignment.Center;
			lblText.Margin = new Thickness(20.0);
			// A null text shows the default wait message.
			lblText.Content = (text == null) ? "This may take a few moments. Please wait..." : text;
			base.Content = lblText;
		}
	}
}

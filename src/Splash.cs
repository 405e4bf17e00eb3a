/*
 * Shows a small borderless topmost status window when a Splash is constructed and closes it on
 * Dispose, so a using block can bracket slow work. A positive autoHideAfterMS makes the
 * constructor itself block the calling thread that long and then close the window.
 * SplashInBackground builds a non-focusable variant placed near the lower right of the
 * application's main window instead of centering it.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Dalrilia.Common
{
    #region Splash
    public class Splash : IDisposable
    {
        protected Window _window;

        /// <summary>
        /// Shows and focuses the window before returning. With zero or a negative delay it stays
        /// open until Dispose.
        /// </summary>
        protected Splash(Window window, int autoHideAfterMS = 0)
        {
            _window = window;
            _window.Show();
            _window.Focus();
            if (autoHideAfterMS>0)
            {
                Thread.Sleep(autoHideAfterMS);
                this.Dispose();
            }
        }

        /// <summary>
        /// A null text shows a default wait message.
        /// </summary>
        public Splash(String text = null, int autoHideAfterMS = 0) : this(new Window
        {
            ResizeMode = ResizeMode.NoResize,
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            SizeToContent = SizeToContent.WidthAndHeight,
            WindowStyle = WindowStyle.None,
            BorderThickness = new Thickness(1),
            BorderBrush = Brushes.LightBlue,
            ShowInTaskbar = false,
            Topmost = true,
            Content = new Label()
            {
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Margin = new Thickness(20.0),
                Content = text == null ? "This may take a few moments. Please wait..." : text
            }
        }, autoHideAfterMS) { }
        #region IDisposable implementation
        public void Dispose()
        {
            _window.Close();
        }
        #endregion IDisposable implementation
    }
	#endregion Splash

	public class SplashInBackground : Splash
	{
		/// <summary>
		/// Defaults to a 1000 ms auto-hide, which this body waits out once the splash is placed.
		/// </summary>
		public SplashInBackground(String text, int autoHideAfterMS = 1000)
			: base(new Window
			{
				ResizeMode = ResizeMode.NoResize,
				SizeToContent = SizeToContent.WidthAndHeight,
				WindowStyle = WindowStyle.None,
				BorderThickness = new Thickness(1),
				BorderBrush = Brushes.LightBlue,
				ShowInTaskbar = false,
				Topmost = true,
				Focusable = false,
				Content = new Label()
				{
					HorizontalAlignment = HorizontalAlignment.Center,
					VerticalAlignment = VerticalAlignment.Center,
					Margin = new Thickness(20.0),
					Content = text
				}
			})
		{
			// The base constructor gets no delay, so the window is already shown and still open
			// here. Example: main window Left 100 and Width 800 with splash ActualWidth 300 gives
			// Left 100+800-300-200 = 400.
			_window.Left = System.Windows.Application.Current.MainWindow.Left + System.Windows.Application.Current.MainWindow.Width - _window.ActualWidth - 200;
			_window.Top = System.Windows.Application.Current.MainWindow.Top + System.Windows.Application.Current.MainWindow.Height - _window.ActualHeight - 200;
			if (autoHideAfterMS > 0)
			{
				Thread.Sleep(autoHideAfterMS);
				this.Dispose();
			}
		}
	}
}

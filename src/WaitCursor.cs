/*
 * Sets the Windows Forms current cursor to the wait cursor for the object's life and restores the
 * replaced cursor on Dispose.
 */
using System;
using System.Windows.Forms;

namespace Dalrilia.Common
{
	public class WaitCursor : IDisposable
	{
		private Cursor _previousCursor;

		public WaitCursor()
		{
			this._previousCursor = System.Windows.Forms.Cursor.Current;
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
		}

		#region IDisposable Members

		public void Dispose()
		{
			System.Windows.Forms.Cursor.Current = this._previousCursor;
		}

		#endregion
	}
}

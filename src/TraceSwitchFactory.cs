/*
 * Holds one shared TraceSwitch, TraceLevelSwitch, with default value "0", and writes timestamped
 * trace lines gated by a caller-supplied flag.
 */
using System.Diagnostics;

namespace Dalrilia.Common
{
	public static class TraceSwitchFactory
	{
		private static readonly string displayName = "TraceLevelSwitch";

		private static readonly string description = "Trace Switch";

		private static readonly string defaultSwitchValue = "0";

		/// <summary>
		/// The value "0" is TraceLevel.Off, so no level is enabled unless configuration sets the
		/// switch.
		/// </summary>
		private static readonly TraceSwitch traceSwitch = new TraceSwitch(displayName, description, defaultSwitchValue);

		public static TraceSwitch TraceSwitch => traceSwitch;

		/// <summary>
		/// Time and message share one line, a space between them.
		/// </summary>
		public static void TraceWriteLineWithTime(bool level, string message)
		{
			Trace.WriteIf(level, System.DateTime.Now + " ");
			Trace.WriteLineIf(level, message);
			Trace.Flush();
		}
	}
}

/*
 * Checks that TraceWriteLineWithTime writes nothing while the shared switch is off. Once the
 * switch is at Info, it writes a time, a space and the message as one line.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class TraceSwitchFactoryTests
    {
        [Fact]
        public void LineHasTimeSpaceAndMessageOnlyWhenTheLevelIsOn()
        {
            StringWriter writer = new StringWriter();
            TextWriterTraceListener listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                TraceSwitchFactory.TraceWriteLineWithTime(TraceSwitchFactory.TraceSwitch.TraceInfo, "Calculating records");
                // The switch is expected to start at Off, so nothing may be written yet.
                Assert.Equal("", writer.ToString());

                TraceSwitchFactory.TraceSwitch.Level = TraceLevel.Info;
                TraceSwitchFactory.TraceWriteLineWithTime(TraceSwitchFactory.TraceSwitch.TraceInfo, "Calculating records");
            }
            finally
            {
                // The level and the listener are restored in finally, so a failing assert cannot
                // leave tracing on for other tests.
                TraceSwitchFactory.TraceSwitch.Level = TraceLevel.Off;
                Trace.Listeners.Remove(listener);
            }

            string line = writer.ToString();
            string suffix = " Calculating records" + Environment.NewLine;
            Assert.EndsWith(suffix, line);
            // Parse throws, and so fails the test, if the text before the message is not a date
            // and time.
            DateTime.Parse(line.Substring(0, line.Length - suffix.Length));
        }
    }
}

using System.Diagnostics;
using System.IO;

namespace IxveNix.Common
{
	/// <summary>
	/// File Log 기록, Event Log 기록
	/// </summary>
	public class Log
	{
		public Log()
		{}

		/// <summary>
		/// File Log 기록
		/// </summary>
		/// <param name="logFolder"></param>
		/// <param name="fileName"></param>
		/// <param name="contents"></param>
		public static void LogToFile(string logFolder, string fileName, string contents)
		{
			// The path is joined with a backslash. FileMode.Append creates the file if it is
			// absent. FileShare.ReadWrite lets other processes open it while it is appended to.
			if( !Directory.Exists( logFolder ) ) Directory.CreateDirectory( logFolder );

			FileStream fs  = new FileStream( logFolder + "\\" + fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite );
			StreamWriter sw  = new StreamWriter( fs);
			sw.WriteLine( contents );
			sw.Flush();
			// Closing the writer also closes fs.
			sw.Close();
		}

		/// <summary>
		/// Event Log 기록
		/// </summary>
		/// <param name="eventLogSource"></param>
		/// <param name="logType"></param>
		/// <param name="contents"></param>
		public static void WriteEventLog(string eventLogSource, EventLogEntryType logType, string contents)
		{
			EventLog eventLog = null;

			try
			{
				// The source name is also used as the log name. Creating a source needs
				// administrative rights.
				if( !EventLog.SourceExists( eventLogSource) ) EventLog.CreateEventSource( eventLogSource, eventLogSource );
			
				eventLog = new EventLog(  eventLogSource );
				eventLog.Source = eventLogSource;
				eventLog.WriteEntry( contents, logType );
			}
			finally
			{
				if( eventLog != null ) eventLog.Dispose();
			}
		}
	}
}

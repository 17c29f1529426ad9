using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ObleRen
{
	/// <summary>
	/// @file     Log.cs
	/// @brief    Static class to handle logging to a Directory/File.
	/// 
	/// Class sets up a static TraceSource to log messages to a Text File.
	/// The TraceSource will handle filtering out Errors/Warnings/Messages
	/// depending on the logging level.
	/// </summary>
	
	public static class Log
	{
		/// <summary>
		/// Single trace source for the executable; its file listener is also attached to
		/// OBLEREN.dllLog.ts_eDocs, so both write to one file.
		/// </summary>
		public static TraceSource ts_eDocs = new TraceSource("ExeSource");
		private static string _LogFileName;
		public static string LogFileName { get { return _LogFileName; } }

		/// <summary>
		/// Static Constructor for this class.  Used to setup Trace to create
		/// Log File.
		/// </summary>
		static Log()
		{
			Trace.AutoFlush = true;

			// One file per month under CommonApplicationData\ObleRen, e.g. eDocsLog_2024_03.txt;
			// the month is fixed when the class first loads.
			_LogFileName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + @"ObleRen" + Path.DirectorySeparatorChar + @"eDocsLog_" + DateTime.Now.ToString("yyyy_MM") + ".txt";
			int counter = 1;
			FileInfo fi = new FileInfo(_LogFileName);
			// Probes eDocsLog_yyyy_MM_1.txt, _2 and so on until a name is missing or under
			// 100,000,000 bytes; that file is reused and appended to.
			while (fi.Exists && fi.Length >= 100000000) // if the exists and it's >= 100MB, we need a new file.
			{
				_LogFileName = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + @"ObleRen" + Path.DirectorySeparatorChar + @"eDocsLog_" + DateTime.Now.ToString("yyyy_MM") + "_" + counter.ToString() + ".txt";
				fi = new FileInfo(_LogFileName);
				counter++;
			}

				// The listener is found again by the name "ObleRenListener" on the next line and
				// when sharing with the dll source.
				ts_eDocs.Listeners.Add(new TextWriterTraceListener(_LogFileName, "ObleRenListener"));
				// Passes every event type, so this listener adds no filtering beyond what the
				// source's own switch lets through.
				ts_eDocs.Listeners["ObleRenListener"].Filter = new EventTypeFilter(SourceLevels.All);

			// Also route OBLEREN_dll log trace source to the TraceSource
			OBLEREN.dllLog.ts_eDocs.Listeners.Add(ts_eDocs.Listeners["ObleRenListener"]);
		}


		/// <summary>
		/// LogAlways - Log to File --> ALWAYS
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		public static void LogAlways(string Message, string Location)
		{
			// Critical is used so this line gets past any level the switch is set to; the
			// asterisks make it easy to spot in the file.
			LogMessage(TraceEventType.Critical, "********************************  " + Message + "  ********************************", Location);
		}

		/// <summary>
		/// LogError - Log to File
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		public static void LogError(string Message, string Location)
		{
			LogMessage(TraceEventType.Error, Message, Location);
		}

		/// <summary>
		/// LogWarning - Log to File
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		public static void LogWarning(string Message, string Location)
		{
			LogMessage(TraceEventType.Warning, Message, Location);
		}

		/// <summary>
		/// LogInformation - Log to File
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		public static void LogInformation(string Message, string Location)
		{
			LogMessage(TraceEventType.Information, Message, Location);
		}

		/// <summary>
		/// LogVerbose
		/// </summary>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		public static void LogVerbose(string Message, string Location)
		{
			LogMessage(TraceEventType.Verbose, Message, Location);
		}


		/// <summary>
		/// LogMessage - Helper function to make a single place to log messages.
		/// </summary>
		/// <param name="eventType"></param>
		/// <param name="Message"></param>
		/// <param name="Location"></param>
		private static void LogMessage(TraceEventType eventType, string Message, string Location)
		{
			string TypeString;

			switch (eventType)
			{
				case TraceEventType.Error:
				default:
					// Leading spaces indent the level columns; Error, Critical and any unlisted
					// type get the widest run.
					TypeString = "            ";
					break;

				case TraceEventType.Warning:
				case TraceEventType.Verbose:
					TypeString = "          ";
					break;

				case TraceEventType.Information:
					TypeString = "      ";
					break;
			}

			// Format a Log String with Date, Time, Function that Logged it, and Message
			string LogString = TypeString; 
			                     
			// Example: 20240315-142501 padded to 20 characters, then the location padded to 50,
			// keeping messages in one column.
			LogString += DateTime.Now.ToString("yyyyMMdd-HHmmss").PadRight(20);
			// Location must not be null, or PadRight throws here.
			LogString += Location.PadRight(50);
			// Newlines are stripped so each entry stays on one line in the file.
			LogString += Message.Replace(Environment.NewLine, "");
			                       

			ts_eDocs.TraceEvent(eventType, 0, LogString);
		}
	}
}

/*
 * Parses a delimited text file line by line into a DataTable whose columns are all strings, named
 * either from the header line or from a supplied TextRecord. Both ReadData overloads use the same
 * field scanner. For each field it finds the next qualifier and delimiter, steps over quoted
 * stretches so that delimiters inside them stay part of the field, and cuts the field. It then
 * strips one leading and one trailing qualifier and collapses doubled qualifiers. Callers set the
 * public fields before calling ReadData; the status and progress events fire synchronously from
 * the reading loop.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Collections.Generic;
using JalviNo.Text;
using JalviNo.SharedLib;
using Object = System.Object;

namespace JalviNo.SharedLib
{
	using String = System.String;
	public class TextDelimittedFile
	{
		public string FilePath;
		public bool HeaderWithColumnNames;
		public string TextQualifier;
		public string TextDelimiter;
		/// <summary>
		/// Zero or below means no limit; a positive value stops after that many data lines, not
		/// counting the header.
		/// </summary>
		public int NumberOfRecordsToImport;

		public delegate void ProgressUpdateDelegate(long currentPageNumber, long totalPageCount);
		public event ProgressUpdateDelegate OnProgressUpdate;

		public delegate void StatusUpdateDelegate(string statusMessage);
		public event StatusUpdateDelegate OnStatusUpdate;

		public TextDelimittedFile()
		{
			HeaderWithColumnNames = false;
			TextQualifier = "";
			TextDelimiter = ",";
			NumberOfRecordsToImport = -1;
			this.FilePath = "";
		}

		// This function will read the data from the specified text delimited file,
		// constructing a schema based on the header field names.  If no header is
		// present, the columns are named NoName1, NoName2, ... as the records require.
		public DataTable ReadData()
		{
			try
			{
				UpdateStatus("Importing Text Delimited File: " + FilePath);

				int recordCount = 0;
				int start = 1;
				int x = 1;
				int y = 1;
				int z = 1;
				string txt = "";
				bool lastField = false;
				int NoNameCount = 1;

				// This is checked before the file is opened, because IndexOf with an empty
				// delimiter matches at every position.
				if (TextDelimiter == "")
				{
					throw new System.Exception("The text delimitier can not be blank");
				}

				// Create dataset for import file that mirrors the structure of the Txt file
				DataTable mainframeData = new DataTable("ImportData");

				using (StreamReader fr = new StreamReader(FilePath))
				{
					string srcLine;
					if (HeaderWithColumnNames)
					{
						// start is the next search position and x is the beginning of the current
						// field; both restart at zero for each line.
						start = 0;
						x = 0;
						mainframeData.NewRow();
						srcLine = fr.ReadLine();

						lastField = false;
						while (lastField == false)
						{
							txt = "";
							if (TextQualifier != "")
							{
								y = srcLine.IndexOf(TextQualifier, start);
							}
							else
							{
								// Minus one makes the qualifier-skipping loop and the first branch
								// below act as if no qualifier was found.
								y = -1;
							}
							z = srcLine.IndexOf(TextDelimiter, start);
							// A qualifier before the next delimiter opens a quoted field, so the
							// loop hops past its closing qualifier and searches again. For
							// a,"b,c",d with start 2: the qualifier is at 2 and the delimiter at
							// 4. The loop moves past the closing qualifier at 6 and finds the
							// delimiter at 7, so the field cut is "b,c" with its quotes.
							while (y >= 0 && z > 0 && y < z)
							{
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								z = srcLine.IndexOf(TextDelimiter, start);
							}
							if (x > srcLine.Length)
							{
								txt = "";
							}
							else
							{
								// The field ends at z when the delimiter comes before the next
								// qualifier, or when no qualifier lies ahead (y is -1, or 0 at the
								// line start).
								if ((y > 0) && (z >= 0) && (z < y) || ((y <= 0) && (z >= 0)))
								{
									txt = (srcLine.Substring(x, z - x).Trim());
									if (z <= srcLine.Length)
									{
										start = z + 1;
										x = start;
									}
								}
								else if (z == -1)
								{
									// When no delimiter remains, the rest of the line is the last
									// field and the loop ends; unlike fields cut at a delimiter,
									// this text is not trimmed.
									txt = (srcLine.Substring(x));
									start = srcLine.Length + 1;
									x = start;
									lastField = true;
								}
							}

							if (TextQualifier != "")
							{
								// With " as qualifier, "say ""hi""" loses one quote at each end
								// and then has doubled quotes collapsed, giving say "hi".
								if (txt.StartsWith(TextQualifier))
								{
									txt = txt.Substring(1);
								}
								if (txt.EndsWith(TextQualifier))
								{
									txt = txt.Substring(0, txt.Length - 1);
								}
								txt = txt.Replace(TextQualifier + TextQualifier, TextQualifier);
							}

							// Each header field becomes a string column. DataTable gives an empty
							// name a default Column name and rejects a duplicate name, which the
							// catch rewraps.
							mainframeData.Columns.Add(txt, typeof(System.String));
						}
					}

					// Records are counted before the limit test, so with a limit of 2 the third
					// line raises the count to 3 and breaks without being stored.
					while ((srcLine = fr.ReadLine()) != null)
					{
						recordCount = recordCount + 1;
						if (NumberOfRecordsToImport > 0 && recordCount > NumberOfRecordsToImport)
							break;

						// The total passed is the configured limit, so it is -1 when every line is
						// imported.
						UpdateProgress(recordCount, NumberOfRecordsToImport);

						start = 0;
						x = 0;
						mainframeData.NewRow();

						lastField = false;
						// Collects one line's fields; the count can differ from line to line.
						List<String> recordData = new List<string>(mainframeData.Columns.Count);
						while (lastField == false)
						{
							txt = "";
							if (TextQualifier != "")
							{
								y = srcLine.IndexOf(TextQualifier, start);
							}
							else
							{
								y = -1;
							}
							z = srcLine.IndexOf(TextDelimiter, start);
							while (y >= 0 && z > 0 && y < z)
							{
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								z = srcLine.IndexOf(TextDelimiter, start);
							}
							if (x > srcLine.Length)
							{
								txt = "";
							}
							else
							{
								if ((y > 0) && (z >= 0) && (z < y) || ((y <= 0) && (z >= 0)))
								{
									txt = (srcLine.Substring(x, z - x).Trim());
									if (z <= srcLine.Length)
									{
										start = z + 1;
										x = start;
									}
								}
								else if (z == -1)
								{
									txt = (srcLine.Substring(x));
									start = srcLine.Length + 1;
									x = start;
									lastField = true;
								}
							}

							if (TextQualifier != "")
							{
								if (txt.StartsWith(TextQualifier))
								{
									txt = txt.Substring(1);
								}
								if (txt.EndsWith(TextQualifier))
								{
									txt = txt.Substring(0, txt.Length - 1);
								}
								txt = txt.Replace(TextQualifier + TextQualifier, TextQualifier);
							}

							recordData.Add(txt);
						}

						// A line with more fields than columns adds columns NoName1, NoName2 and
						// so on. The counter persists across lines, so these names never repeat. A
						// line with fewer fields leaves its remaining cells DBNull.
						while (recordData.Count > mainframeData.Columns.Count)
						{
							mainframeData.Columns.Add("NoName" + NoNameCount.ToString(), typeof(System.String));
							mainframeData.Columns["NoName" + NoNameCount.ToString()].SetOrdinal(mainframeData.Columns.Count - 1);
							NoNameCount++;
						}

						// Cells are set by position, so field i of the line lands in column i.
						DataRow newRecord = mainframeData.NewRow();
						for (int i = 0; i < recordData.Count; i++)
						{
							newRecord[i] = recordData[i];
						}
						mainframeData.Rows.Add(newRecord);
					}
				}

				return mainframeData;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("Error reading data from import file" + Environment.NewLine + ex.Message, ex);
			}
		}

		// This function will read the data from the specified text delimitted file,
		// constructing a schema from the fields of the given text record.  A header
		// line, if present, is skipped.
		public DataTable ReadData(TextRecord HeaderFields)
		{
			try
			{
				UpdateStatus("Importing Text Delimited File: " + FilePath);

				int recordCount = 0;
				int start = 1;
				int x = 1;
				int y = 1;
				int z = 1;
				string txt = "";

				// Create dataset for import file that mirrors the structure of the Txt file
				DataTable mainframeData = new DataTable("ImportData");
				// Columns follow the TextRecord's field order; a header line in the file supplies
				// no names.
				foreach (TextField textFld in HeaderFields.Fields)
				{
					DataColumn col = new DataColumn(textFld.Name, typeof(String));
					mainframeData.Columns.Add(col);
				}

				using (StreamReader fr = new StreamReader(FilePath))
				{
					if (HeaderWithColumnNames)
					{
						// The header line is read and discarded.
						fr.ReadLine();
					}

					string srcLine;
					while ((srcLine = fr.ReadLine()) != null)
					{
						recordCount = recordCount + 1;
						if (NumberOfRecordsToImport > 0 && recordCount > NumberOfRecordsToImport)
							break;

						UpdateProgress(recordCount, NumberOfRecordsToImport);

						start = 0;
						x = 0;
						DataRow newRecord = mainframeData.NewRow();
						// Exactly one field is scanned per TextRecord field, so any extra fields
						// at the end of a line are ignored.
						foreach (TextField textFld in HeaderFields.Fields)
						{
							txt = "";
							if (TextQualifier != "")
							{
								y = srcLine.IndexOf(TextQualifier, start);
							}
							else
							{
								y = -1;
							}
							z = srcLine.IndexOf(TextDelimiter, start);
							while (y >= 0 && z > 0 && y < z)
							{
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								start = y + 1;
								y = srcLine.IndexOf(TextQualifier, start);
								z = srcLine.IndexOf(TextDelimiter, start);
							}
							if (x > srcLine.Length)
							{
								txt = "";
							}
							else
							{
								if ((y > 0) && (z >= 0) && (z < y) || ((y <= 0) && (z >= 0)))
								{
									txt = (srcLine.Substring(x, z - x).Trim());
									if (z <= srcLine.Length)
									{
										start = z + 1;
										x = start;
									}
								}
								else
								{
									if (z == -1)
									{
										txt = (srcLine.Substring(x));
										start = srcLine.Length + 1;
										x = start;
									}
								}
							}

							if (TextQualifier != "")
							{
								if (txt.StartsWith(TextQualifier))
								{
									txt = txt.Substring(1);
								}
								if (txt.EndsWith(TextQualifier))
								{
									txt = txt.Substring(0, txt.Length - 1);
								}
								txt = txt.Replace(TextQualifier + TextQualifier, TextQualifier);
							}

							// Cells are set by column name, matching the columns created from the
							// same TextRecord.
							newRecord[textFld.Name] = txt;
						}
						mainframeData.Rows.Add(newRecord);
					}
				}

				return mainframeData;
			}
			catch (System.Exception ex)
			{
				throw new System.Exception("Error reading data from import file" + Environment.NewLine + ex.Message, ex);
			}
		}

		/// <summary>
		/// Handlers are invoked only when attached, and run synchronously on the thread calling
		/// ReadData.
		/// </summary>
		private void UpdateStatus(string statusMessage)
		{
			if (this.OnStatusUpdate != null)
			{
				OnStatusUpdate(statusMessage);
			}
		}

		private void UpdateProgress(long currentPageNumber, long totalPageCount)
		{
			if (this.OnProgressUpdate != null)
			{
				OnProgressUpdate(currentPageNumber, totalPageCount);
			}
		}
	}
}

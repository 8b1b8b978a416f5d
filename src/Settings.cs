/*
 * Reads and writes a flat key=value settings file through an in-memory Hashtable. LoadSettings
 * merges the file's lines into the table with keys uppercased. The indexer reads and writes
 * entries, and SaveSettings rewrites the whole file from the table in sorted order.
 */
using System;
using System.IO;

namespace JalmeMex
{
	public class Settings
	{
		public enum LoadSettings_Results
		{
			Success = 0,
			Failure_FileNotFound = 1,
			Failure_FileIO = 2
		}
		public enum SaveSettings_Results
		{
			Success = 0,
			Failure_FileIO = -1
		}
		private const String		SETTINGS_FILENAME = "app.cfg";
		private String				m_strSettingsFileName = System.Windows.Forms.Application.StartupPath + "\\" + SETTINGS_FILENAME;
		private System.Collections.Hashtable  m_tbl = null;
		
		public const char SETTINGS_VALUEDELIMITER = ';';
		
		public Settings(String strSettingsFileName)
		{
			m_strSettingsFileName = strSettingsFileName;
			m_tbl = new System.Collections.Hashtable();
		}
		/// <summary>
		/// Lines without '=' are skipped, and each line splits at its first '=', so "Port=COM1=A"
		/// gives key PORT and value "COM1=A"; a repeated key replaces the earlier value. Entries
		/// already in the table are kept. A missing file returns Failure_FileNotFound without
		/// touching the table, and any read error is logged and returns Failure_FileIO.
		/// </summary>
		public virtual LoadSettings_Results LoadSettings()
		{
			System.IO.FileStream fileStream = null;
			System.IO.TextReader txtReader = null;

			try
			{
				System.IO.FileInfo fileInfo = new System.IO.FileInfo(m_strSettingsFileName);
				if (!fileInfo.Exists)
				{
					return LoadSettings_Results.Failure_FileNotFound;
				}

				fileStream = new System.IO.FileStream(fileInfo.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				txtReader = new System.IO.StreamReader(fileStream);

				while (txtReader.Peek() > -1)
				{
					String strLine = txtReader.ReadLine();
					int nIndex = strLine.IndexOf('=');
					if (-1 < nIndex)
					{
						String strKey = ((String)strLine.Substring(0, nIndex)).ToUpper();
						String strValue = (String)strLine.Substring(nIndex + 1);
						if (m_tbl.ContainsKey(strKey))
						{
							m_tbl[strKey] = strValue;
						}
						else
						{
							m_tbl.Add(strKey, strValue);
						}
					}
				}

				return LoadSettings_Results.Success;
			}
			catch (Exception ex)
			{
				Utilities.CaptureException(ex, "Settings::LoadSettings()");
				return LoadSettings_Results.Failure_FileIO;
			}
			finally
			{
				if (null != fileStream)
				{
					fileStream.Close();
					fileStream.Dispose();
				}
				if (null != txtReader)
				{
					txtReader.Close();
					txtReader.Dispose();
				}
			}
		}
		/// <summary>
		/// FileMode.Create truncates the file, so only the table's entries remain, written as
		/// key=value lines sorted by the default string comparer; errors are logged and return
		/// Failure_FileIO.
		/// </summary>
		public virtual SaveSettings_Results SaveSettings()
		{
			System.IO.FileStream fileStream = null;
			System.IO.TextWriter txtWriter = null;

			try
			{
				fileStream = new System.IO.FileStream(new System.IO.FileInfo(m_strSettingsFileName).FullName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
				txtWriter = new System.IO.StreamWriter(fileStream);

				System.Collections.Generic.List<String> ls = new System.Collections.Generic.List<string>();
				foreach (String strKey in m_tbl.Keys)
				{
					ls.Add(strKey + "=" + (String)m_tbl[strKey]);
				}
				ls.Sort();

				foreach (String strLine in ls)
				{
					txtWriter.WriteLine(strLine);
				}

				return SaveSettings_Results.Success;
			}
			catch (Exception ex)
			{
                Utilities.CaptureException(ex, "Settings::SaveSettings()");
				return SaveSettings_Results.Failure_FileIO;
			}
			finally
			{
				if (null != txtWriter)
				{
					txtWriter.Close();
					txtWriter.Dispose();
				}
				if (null != fileStream)
				{
					fileStream.Close();
					fileStream.Dispose();
				}
			}
		}

        /// <summary>
        /// Lookup is case-sensitive and the setter does not uppercase, so entries loaded from the
        /// file are found only with uppercase keys; a missing key reads as "" rather than null.
        /// </summary>
        public String this[String strKey]
        {
            get
            {
                if (m_tbl.ContainsKey(strKey))
                {
                    return (String)m_tbl[strKey];
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (m_tbl.ContainsKey(strKey))
                {
                    m_tbl[strKey] = value;
                }
                else
                {
                    m_tbl.Add(strKey, value);
                }
            }
        }
	}
}

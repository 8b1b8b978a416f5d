/*
 * Holds one data entry as a raw string whose leading characters select its kind. AssignString
 * stores the text and classifies it through DetermineDataType, and FileName then cuts a name out
 * of the stored text using that stored kind. DeterminePageNumber maps an entry number onto fixed
 * pages of PAGE_ENTRYCOUNT entries. Each public member catches its own exceptions, records them
 * with Utilities.CaptureException, shows a message box and returns a fallback value instead of
 * throwing.
 */
using System;
using System.IO;


namespace JalmeMex
{
    public class ActiveDataEntry : IDisposable
    {
        // Class Variables

        /********************************************** 
        Primary Data Structure Type Definitions
        **********************************************/
        public enum DataTypes
        {
            /// <summary>
            /// Fallback kind: DetermineDataType returns it for null, empty or unprefixed text, and
            /// also when an exception is caught.
            /// </summary>
            String,
            TextFile,
            LogoFile,
            FlipBookFile,
            VideoClipFile
        }

        public const int CHARLENGTH_ASCII = 512;
        public const int CHARLENGTH_UNICODE = 256;

        /// <summary>
        /// These bounds and PAGE_ENTRYCOUNT feed DeterminePageNumber; at 32 entries per page, entry
        /// 10000 lands on page 313.
        /// </summary>
        public const int ENTRYNUM_MIN = 1;
        public const int ENTRYNUM_MAX = 10000;
        public const int PAGE_ENTRYCOUNT = 32;

        protected int m_iEntryNum = 1;
        /// <summary>
        /// Set only by AssignString; FileName picks its parsing rule from this value, not by
        /// re-reading the prefix of the text.
        /// </summary>
        protected DataTypes m_eDataType;
        protected string m_strData = "";


        // Attributes ---------------------------------------------------------
        public DataTypes DataType { get { return m_eDataType; } }
        public int EntryNumber { get { return m_iEntryNum; } }
        public string FileName
        {
            //Retrieves the actual file name from m_strData. 
            //NOTE: Extension information is LOST. It can be retrieved from the actual value.
            get
            {
                string fileName = null;

                try
                {
                    // Starting at index 2 skips the two-character prefix, and the length
                    // LastIndexOf('/') - 3 stops one character short of the last '/'. For example,
                    // with "|/ab1/" the last '/' is at 5, so Substring(2, 2) gives "ab". Text with
                    // no '/' after the prefix gives a negative length, which throws and ends in
                    // the catch returning "".
                    if (m_eDataType == DataTypes.TextFile)        //starts with |/
                    {
                        fileName = m_strData.Substring(2, (m_strData.LastIndexOf('/') - 3));
                        return fileName;
                    }

                    if (m_eDataType == DataTypes.LogoFile)        //starts with ^/
                    {
                        fileName = m_strData.Substring(2, (m_strData.LastIndexOf('/') - 3));
                        return fileName;
                    }

                    if (m_eDataType == DataTypes.FlipBookFile)    //starts with ~/
                    {
                        // Same cut as the text-file case, after which everything up to and
                        // including the first remaining '/' is dropped. For example, "~/dir/pg1/"
                        // first gives "dir/pg" and then "pg".
                        fileName = m_strData.Substring(2, m_strData.LastIndexOf('/') - 3);
                        if (fileName.IndexOf("/") != -1)
                        {
                            fileName = fileName.Substring(fileName.IndexOf('/') + 1);
                        }
                        return fileName;
                    }

                    if (m_eDataType == DataTypes.VideoClipFile)    //starts with ~%
                    {
                        // Skips four leading characters and stops before the last ']'. For
                        // example, in "~%xyclip]" the last ']' is at 8, so Substring(4, 4) returns
                        // "clip".
                        fileName = m_strData.Substring(4, (m_strData.LastIndexOf(']') - 4));
                        return fileName;
                    }

                    // Plain string entries have no file part, so their name is empty.
                    return "";
                }
                catch (Exception ex)
                {
                    Utilities.CaptureException(ex, "ActiveDataEntry -  FileName()");
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  FileName() Error");
                    return "";
                }
                finally
                {
                    // Clearing the local here does not change the value the return statement
                    // already produced.
                    fileName = null;
                }
            }
        }

        /// <summary>
        /// Trim affects only what callers read; m_strData keeps any surrounding spaces.
        /// </summary>
        public string Value { get { return m_strData.Trim(); } }

        // Kill any references to the global variable pointers that we gave out.
        public void Dispose()
        {
            try
            {
                // After this, Value throws because Trim runs on null. FileName for any file kind
                // fails on the null text and falls back to "" through its catch.
                m_strData = null;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  Dispose()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  Dispose() Error");
            }
        }

        // Methods ------------------------------------------------------------

        public bool AssignFlipBook(string strFileName)
        {
            try
            {
                return AssignFlipBook(strFileName, 1);
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry::AssignFlipBook()");
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignFlipBook()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignFlipBook() Error");
                return false;
            }
        }

        public bool AssignFlipBook(string strFileName, int iIterations)
        {

            try
            {
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignFlipBook()-2");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignFlipBook()-2 Error");
                return false;
            }
        }

        public bool AssignLogo(string strFileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(strFileName);
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignLogo()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignLogo() Error");
                return false;
            }
            finally
            {
            }
        }


        public DataTypes AssignString(string strData)
        {
            try
            {
                // The text is stored as given, before classification, so FileName later parses the
                // original casing rather than the lowercased copy.
                m_strData = strData;
                m_eDataType = DetermineDataType(strData);
                return m_eDataType;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignString()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignString() Error");
                return DataTypes.String;
            }
        }


        public bool AssignTextFile(string strFileName)
        {

            try
            {
                FileInfo fileInfo = new FileInfo(strFileName);
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignTextFile()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignTextFile() Error");
                return false;
            }
            finally
            {
            }
        }


        public bool AssignVideoClip(string strFileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(strFileName);
                return false;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  AssignVideoClip()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  AssignVideoClip() Error");
                return false;
            }
            finally
            {
            }
        }


        // Determines the data type from the prefix of strData.
        public static DataTypes DetermineDataType(string strData)
        {
            try
            {
                if (strData == null)
                {
                    return DataTypes.String;
                }

                // Lowercasing cannot change the prefix tests below, whose characters are all
                // non-letters. The lowered copy is used only for these checks and is never stored.
                strData = strData.ToLower();
                if (strData.Length == 0)
                {
                    return DataTypes.String;
                }

                if (strData.StartsWith("|/"))
                {
                    return DataTypes.TextFile;
                }

                if (strData.StartsWith("~/"))
                {
                    return DataTypes.FlipBookFile;
                }

                if (strData.StartsWith("^/"))
                {
                    return DataTypes.LogoFile;
                }

                // '~/' and '~%' share their first character but differ in the second, so the order
                // of these two tests does not change the result.
                if (strData.StartsWith("~%"))
                {
                    return DataTypes.VideoClipFile;
                }
                return DataTypes.String;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  DetermineDataType()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  DetermineDataType() Error");
                return DataTypes.String;
            }
        }


        public static int DeterminePageNumber(int iEntryNum)
        {
            try
            {
                iEntryNum = Utilities.Bind(iEntryNum, ENTRYNUM_MIN, ENTRYNUM_MAX);
                // Float division followed by the int cast truncates, so each page holds 32
                // consecutive entries. For example, 32 gives 31/32 = 0 plus 1 = page 1, 33 gives 1
                // + 1 = page 2, and 10000 gives 312 + 1 = page 313.
                int iPageNumber = (int)(((float)iEntryNum - 1) / (float)PAGE_ENTRYCOUNT) + 1;
                return iPageNumber;
            }
            catch (Exception ex)
            {
                Utilities.CaptureException(ex, "ActiveDataEntry -  DeterminePageNumber()");
                System.Windows.Forms.MessageBox.Show(ex.Message, "ActiveDataEntry -  DeterminePageNumber() Error");
                // -1 signals failure, distinct from the page numbers the formula yields for
                // entries from 1 upward.
                return -1;
            }
        }

        internal void Save()
        {
        }
    }//=================================================================================
}      // Namespace

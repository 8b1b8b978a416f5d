/*
 * Holds the layout of a menu grid placed on a page: row and column counts, grid line positions,
 * per-column justification codes, whether grid lines show, and an associated CSV file. The
 * two-argument constructor fills these from AdditionalParameters, read from the PageTag base after
 * its constructor has run, as a run of brace-delimited groups keyed RC, CP, RP, CJ and CSV. Errors
 * while parsing or cloning go to Utilities.CaptureException instead of being thrown, so an object
 * is still produced, holding whatever was stored before the failure. Clone gives a copy whose
 * arrays are independent of the original's.
 */
using System;

namespace JalmeMex.PageTags
{
    internal class MenuTag : PageTag, ICloneable
    {
        /// <summary>
        /// Keyword returned by BaseName; the other constants are the keys that open each {...}
        /// parameter group.
        /// </summary>
        private const string PARAMKEY_TAGNAME = "MENU";

        /// <summary>
        /// Group form 'RC rows,cols', for example {RC 3,4}.
        /// </summary>
        private const string PARAMKEY_ROW_COLUMN = "RC";

        /// <summary>
        /// Comma-separated x positions, stored into MenuColumnPositions from index 0.
        /// </summary>
        private const string PARAMKEY_COLUMN_POSITIONS = "CP";

        /// <summary>
        /// Comma-separated y positions, stored into MenuRowPositions from index 0.
        /// </summary>
        private const string PARAMKEY_ROW_POSITIONS = "RP";

        /// <summary>
        /// Comma-separated integer codes, stored into MenuColumnJustifications from index 0.
        /// </summary>
        private const string PARAMKEY_COLUMN_JUSTIFICATIONS = "CJ";

        /// <summary>
        /// A three-letter key, so the parser skips four characters; a file name wrapped in square
        /// brackets has them removed.
        /// </summary>
        private const string PARAMKEY_CSV_FILENAME = "CSV";

        /// <summary>
        /// Number of rows in the menu
        /// </summary>
        private int m_iMenuRows = 0;

        /// <summary>
        /// Number of columns in the menu
        /// </summary>
        private int m_iMenuCols = 0;

        /// <summary>
        /// This is the x-position of grid lines for the columns
        /// </summary>
        private float[] m_iMenuColumnPositions = new float[101];

        /// <summary>
        /// This is the x-position of the columns when the left mouse button is pressed
        /// </summary>
        private float[] m_iMenuColumnPositionsMouseDown = null;
        /// <summary>
        /// This is the y-position of the grid lines for rows
        /// </summary>
        private float[] m_iMenuRowPositions = new float[101];

        /// <summary>
        /// Column that is being resized
        /// </summary>
        private int m_iResizeMenuColumn = 0;

        /// <summary>
        /// Column selected
        /// </summary>
        private int m_iColumnSelected = -1;

        /// <summary>
        /// One justification code per column, 200 slots regardless of MenuCols; CJ tokens fill it
        /// from index 0 and a token that does not parse stores 0.
        /// </summary>
        private int[] m_MenuColumnJustifications = new int[200];

        /// <summary>
        /// No parameter key sets this; it changes only through MenuDisplayGridLines.
        /// </summary>
        private bool m_bMenuDisplayGridLines = true;

        /// <summary>
        /// Set from the CSV group with brackets stripped, so {CSV [menu.csv]} gives menu.csv.
        /// </summary>
        private string m_sMenuCSVFileName = "";

        /// <summary>
        /// No parameter key fills this; it is set only through CSVFileText and carried over by
        /// Clone.
        /// </summary>
        private string m_sCSVFileText = "";

        /// <summary>
        /// Plain storage with no range check; parsing can store 0 or a negative count.
        /// </summary>
        public int MenuRows
        {
            get
            {
                return this.m_iMenuRows;
            }
            set
            {
                this.m_iMenuRows = value;
            }
        }

        public int MenuCols
        {
            get
            {
                return this.m_iMenuCols;
            }
            set
            {
                this.m_iMenuCols = value;
            }
        }

        /// <summary>
        /// The getter hands out the live array, so writes through it change this tag directly, and
        /// the setter accepts an array of any length or null, which Clone allows for.
        /// </summary>
        public float[] MenuColumnPositions
        {
            get
            {
                return this.m_iMenuColumnPositions;
            }
            set
            {
                this.m_iMenuColumnPositions = value;
            }
        }

        /// <summary>
        /// Null until a caller stores a snapshot; Clone copies it when present.
        /// </summary>
        public float[] MenuColumnPositionsMouseDown
        {
            get
            {
                return this.m_iMenuColumnPositionsMouseDown;
            }
            set
            {
                this.m_iMenuColumnPositionsMouseDown = value;
            }
        }

        /// <summary>
        /// Behaves like MenuColumnPositions: live array, replaceable by the setter.
        /// </summary>
        public float[] MenuRowPositions
        {
            get
            {
                return this.m_iMenuRowPositions;
            }
            set
            {
                this.m_iMenuRowPositions = value;
            }
        }

        public int ResizeMenuColumn
        {
            get
            {
                return this.m_iResizeMenuColumn;
            }
            set
            {
                this.m_iResizeMenuColumn = value;
            }
        }

        /// <summary>
        /// -1 is the value both the field initializer and the one-argument constructor give it,
        /// before any column is chosen.
        /// </summary>
        public int ColumnSelected
        {
            get
            {
                return this.m_iColumnSelected;
            }
            set
            {
                this.m_iColumnSelected = value;
            }
        }

        public int[] MenuColumnJustifications
        {
            get { return this.m_MenuColumnJustifications; }
            set { this.m_MenuColumnJustifications = value; }
        }

        public bool MenuDisplayGridLines
        {
            get { return this.m_bMenuDisplayGridLines; }
            set { this.m_bMenuDisplayGridLines = value; }
        }

        public string CSVFileName
        {
            get { return this.m_sMenuCSVFileName; }
            set { this.m_sMenuCSVFileName = value; }
        }

        public string CSVFileText
        {
            get { return this.m_sCSVFileText; }
            set { this.m_sCSVFileText = value; }
        }

        /// <summary>
        /// Static, so the MENU keyword can be compared against tag names without building a
        /// MenuTag.
        /// </summary>
        public static string BaseName
        {
            get
            {
                return MenuTag.PARAMKEY_TAGNAME;
            }
        }

        /// <summary>
        /// Starts an empty menu tag: zero counts, every position and justification slot zeroed, no
        /// column selected (-1), grid lines shown and no CSV file; Clone builds on this constructor
        /// before overwriting its fields.
        /// </summary>
        public MenuTag(CTV_Page pg)
            : base(pg)
        {
            try
            {
                this.MenuRows = 0;
                this.MenuCols = 0;
                for (int i = 0; i < this.MenuColumnPositions.Length; i++)
                {
                    this.MenuColumnPositions[i] = 0.0F;
                }
                this.MenuColumnPositionsMouseDown = null;
                for (int i = 0; i < this.MenuRowPositions.Length; i++)
                {
                    this.MenuRowPositions[i] = 0.0F;
                }
                this.ResizeMenuColumn = 0;
                this.ColumnSelected = -1;
                for (int i = 0; i < this.MenuColumnJustifications.Length; i++)
                {
                    this.MenuColumnJustifications[i] = 0;
                }
                this.MenuDisplayGridLines = true;
                this.CSVFileName = "";
                this.CSVFileText = "";
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg)");
            }
        }

        /// <param name="pg">Page that this tag belongs to</param>
        /// <param name="strFullTag">Full tag string</param>
        public MenuTag(CTV_Page pg, string strFullTag)
            : base(pg, strFullTag)
        {
            int iTagOpenPos = 0; // Position of tag open character
            int iTagClosePos = 0; // Position of tag close character
            string strWork = ""; // Working string
            string strSubParms = ""; // Working string

            try
            {
                iTagOpenPos = strFullTag.IndexOf("<");
                iTagClosePos = strFullTag.IndexOf(">");
                // Each loop pass consumes the first {...} group. For '{RC 3,4}{CSV [menu.csv]}'
                // the first pass sets 3 rows and 4 columns and leaves '{CSV [menu.csv]}'; the
                // second sets CSVFileName to menu.csv and leaves an empty string, ending the loop.
                strSubParms = AdditionalParameters;
                while (strSubParms.Trim().Length > 0)
                {
                    iTagOpenPos = strSubParms.IndexOf("{");
                    iTagClosePos = strSubParms.IndexOf("}");
                    // Exactly one brace missing sets m_bTagMalformed. With neither brace both
                    // positions are -1 and equal, so the else branch empties strSubParms and the
                    // loop ends, keeping the groups already read.
                    if ((iTagOpenPos == -1) ^ (iTagClosePos == -1))
                        this.m_bTagMalformed = true;
                    if ((iTagOpenPos != iTagClosePos) && (!this.IsMalformed))
                    {
                        // When a '}' comes before the first '{', the length given to Substring is
                        // negative; the exception reaches the outer handler and the remaining
                        // groups are not read.
                        strWork = strSubParms.Substring(iTagOpenPos + 1, iTagClosePos - (iTagOpenPos + 1)).Trim(); // Working string
                        // Keys are matched by prefix; none of RC, CP, RP, CJ and CSV is a prefix
                        // of another, so the order of these checks does not decide the branch, and
                        // a group with any other key is skipped.
                        if (strWork.StartsWith(MenuTag.PARAMKEY_ROW_COLUMN) == true)
                        {
                            string[] tokens = null;
                            try
                            {
                                // Substring(3) drops the two-letter key and the one character
                                // after it, so 'RC 3,4' yields '3,4'; a bare 'RC' throws, which
                                // the catch below logs.
                                tokens = strWork.Substring(3).Trim().Split(',');
                                if (tokens.Length > 0)
                                {
                                    int iRows = 1;
                                    // TryParse writes 0 when the token does not parse, so a bad
                                    // count stores 0, not the initial 1.
                                    Int32.TryParse(tokens[0].Trim(), out iRows);
                                    this.MenuRows = iRows;
                                }
                                // With a single token, MenuCols keeps its current value.
                                if (tokens.Length > 1)
                                {
                                    int iCols = 1;
                                    Int32.TryParse(tokens[1].Trim(), out iCols);
                                    this.MenuCols = iCols;
                                }
                            }
                            catch (Exception exc)
                            {
                                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)");
                            }
                            finally
                            {
                                tokens = null;
                            }
                        }
                        else if (strWork.StartsWith(MenuTag.PARAMKEY_COLUMN_POSITIONS) == true)
                        {
                            string[] tokens = null;
                            try
                            {
                                // 'CP 10,55.5,120' fills slots 0 to 2 with 10, 55.5 and 120 and
                                // leaves the rest untouched; Single.TryParse follows the current
                                // culture's decimal separator.
                                tokens = strWork.Substring(3).Trim().Split(',');
                                if (tokens.Length > 0)
                                {
                                    for (int i = 0; i < tokens.Length; i++)
                                    {
                                        float flt = 0.0F;
                                        Single.TryParse(tokens[i].Trim(), out flt);
                                        // More tokens than the array has slots raise
                                        // IndexOutOfRangeException here; the catch logs it and the
                                        // values stored before it remain.
                                        this.MenuColumnPositions[i] = flt;
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)-2");
                            }
                            finally
                            {
                                tokens = null;
                            }
                        }
                        else if (strWork.StartsWith(MenuTag.PARAMKEY_ROW_POSITIONS) == true)
                        {
                            string[] tokens = null;
                            try
                            {
                                // Row positions follow the same rules as column positions,
                                // including the array-length limit.
                                tokens = strWork.Substring(3).Trim().Split(',');
                                if (tokens.Length > 0)
                                {
                                    for (int i = 0; i < tokens.Length; i++)
                                    {
                                        float flt = 0.0f;
                                        Single.TryParse(tokens[i].Trim(), out flt);
                                        this.MenuRowPositions[i] = flt;
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)-3");
                            }
                            finally
                            {
                                tokens = null;
                            }
                        }
                        else if (strWork.StartsWith(MenuTag.PARAMKEY_COLUMN_JUSTIFICATIONS) == true)
                        {
                            string[] tokens = null;
                            try
                            {
                                // Same scheme with integer codes; slots past the last token keep
                                // their earlier value.
                                tokens = strWork.Substring(3).Trim().Split(',');
                                if (tokens.Length > 0)
                                {
                                    for (int i = 0; i < tokens.Length; i++)
                                    {
                                        int iJustify = 0;
                                        Int32.TryParse(tokens[i].Trim(), out iJustify);
                                        this.MenuColumnJustifications[i] = iJustify;
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)-4");
                            }
                            finally
                            {
                                tokens = null;
                            }
                        }
                        else if (strWork.StartsWith(MenuTag.PARAMKEY_CSV_FILENAME) == true)
                        {
                            string strCSV = "";
                            try
                            {
                                // Substring(4) skips 'CSV' and one separator character; TrimStart
                                // and TrimEnd remove every leading '[' and trailing ']', so
                                // '[[a.csv]]' also gives a.csv.
                                strCSV = strWork.Substring(4).Trim(); // Working string
                                strCSV = strCSV.TrimStart('[');
                                strCSV = strCSV.TrimEnd(']');
                                this.CSVFileName = strCSV;
                            }
                            catch (Exception exc)
                            {
                                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)-5");
                            }
                            finally
                            {
                                strCSV = "";
                            }
                        }
                        // Drops the processed group, including its '}', so the next pass finds the
                        // following group.
                        strSubParms = strSubParms.Substring(iTagClosePos + 1);
                    }
                    else
                        strSubParms = "";
                }
            }
            catch (Exception exc)
            {
                // Failures outside the per-key handlers stop parsing; values already stored stay
                // on the tag.
                Utilities.CaptureException(exc, "MenuTag::MenuTag(CTV_Page pg, string strFullTag)-6");
            }
        }

        /// <summary>
        /// Gets a copy of an instance of this class.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Builds the copy through the one-argument constructor, whose resets the initializer
            // then overwrites; the copy keeps the same page reference and the same m_guid value as
            // the original.
            try
            {
                // The array properties are copied, so the copy and the original do not share the
                // position and justification arrays. Returns null if copying throws.
                return new MenuTag(this.m_pg)
                {
                    m_pg = this.m_pg,
                    m_strFullTag = this.m_strFullTag,
                    m_strTagName = this.m_strTagName,
                    m_strAdditionalParameters = this.m_strAdditionalParameters,
                    m_bInternalChange = this.m_bInternalChange,
                    m_bTagMalformed = this.m_bTagMalformed,
                    m_bRender = this.m_bRender,
                    m_iFontNum = this.m_iFontNum,
                    m_clrFontFace = this.m_clrFontFace,
                    m_rctBounds = this.m_rctBounds,
                    mHorizontalAlignment = this.mHorizontalAlignment,
                    mVerticalAlignment = this.mVerticalAlignment,
                    m_bLocked = this.m_bLocked,
                    m_guid = this.m_guid,
                    MenuRows = this.MenuRows,
                    MenuCols = this.MenuCols,
                    MenuColumnPositions = this.MenuColumnPositions == null ? null : (float[])this.MenuColumnPositions.Clone(),
                    MenuColumnPositionsMouseDown = this.MenuColumnPositionsMouseDown == null ? null : (float[])this.MenuColumnPositionsMouseDown.Clone(),
                    MenuRowPositions = this.MenuRowPositions == null ? null : (float[])this.MenuRowPositions.Clone(),
                    ResizeMenuColumn = this.ResizeMenuColumn,
                    ColumnSelected = this.ColumnSelected,
                    MenuColumnJustifications = this.MenuColumnJustifications == null ? null : (int[])this.MenuColumnJustifications.Clone(),
                    MenuDisplayGridLines = this.MenuDisplayGridLines,
                    CSVFileName = this.CSVFileName,
                    CSVFileText = this.CSVFileText
                };
            }
            catch (Exception exc)
            {
                Utilities.CaptureException(exc, "MenuTag::Clone()");
                // Callers must allow for a null result.
                return null;
            }
        }
    }
}

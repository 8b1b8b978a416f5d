/*
 * Declares data-only classes that carry state for drag-and-drop, initial loading, file transfer
 * and update work, including the BackgroundWorker, form and connection objects involved. None has
 * behavior beyond FileObj's constructor, so callers fill in and read the fields directly, and the
 * code using them keeps any ordering or consistency between fields. String fields mostly start
 * empty and counters and sizes at zero. Fields with no initializer, such as collections, workers
 * and some status text, start as null.
 */
using System;
using JalmeMex;
using System.Collections;

using System.Windows.Forms; // used for DragEventArgs





using System.ComponentModel;

public class CDragAndDropAndCopyAndPaste
{
    public DragEventArgs m_e;
    public String m_sDstFolder = "";
    public String m_sPreviewPageDisplaying = "";
    public BackgroundWorker m_backgroundWorker_AutoCreatePages;
    public Array m_aFromExplorerCopyAndPaste;
    public ArrayList m_aFromDeviceCopyAndPaste;
    public JalmeMex.MainForm m_main;
}

/// <summary>
/// Pairs an image with the playlist and pages list items and a current and total count. Both counts
/// start at zero, so integer division of one by the other throws until iTotalCount is set.
/// </summary>
public class CInitialLoadProgress
{
    public System.Drawing.Image image;
    public System.Windows.Forms.ListViewItem playlistItem;
    public System.Windows.Forms.ListViewItem pagesItem;
    public int iTotalCount;
    public int iCurrentCount;
}




public class CBridarixTVFileUpdateInfo
{
    public JalmeMex.MainForm m_Main;
    public ArrayList m_aFromExplorerFiles;
    public DragEventArgs m_e;
    public ArrayList m_aProjectsToUpload;
    public ArrayList m_aDataGridRowIndex;
    public ArrayList m_aFilesOnServer;
    public ArrayList m_alFinal;
    public ArrayList m_aFilesToCopy;
    public ArrayList m_aFilesToTransfer;
    public BackgroundWorker m_backgroundWorker_TransferFiles;


    public String m_sLogin = "";
    public String m_sPassword = "";
    public String m_sURL = "";
    public String m_sProjectName = "";
    public String m_sOriginalProjectName = "";
    public String m_sPCProjectsBaseFolder = "";
    public String m_sServerProjectsBaseFolder = "";
    public String m_sFileFilter = "";
    public String m_sADPageLow = "";
    public String m_sADPageHigh = "";
    public String m_comboBox_ProjectFolder = "";
    public String m_sFunctionToRun = "";

    public String m_sThisFileName = "";
    public String m_sCurrentDeviceProjectFolder = "";
    /// <summary>
    /// These byte counts are long, so they hold values past int's 2,147,483,647 limit; the overall
    /// pair and the per-file pair all start at zero.
    /// </summary>
    public long m_lTotalTransferSize = 0;
    public long m_lCurrentBytesTransferred = 0;
    public long m_lTotalTransferSizeThisFile = 0;
    public long m_lCurrentBytesTransferredThisFile = 0;
    public String m_sProjectBaseFolderOnDevice = "";
    public String m_sDeviceProjectPath = "";

    internal int m_iCurrentFile = 0;
    internal int m_iFilesCopied = 0;
    internal bool m_bCancelThisUpload = false;

    internal String m_sDstFolder = "";
    internal String m_sPCProjectSubFolder = "";
    internal String m_sSrcPCFileFullPath = "";

    internal String m_sPCFileFullPath = "";
    internal String m_sDeviceProjectSubFolder = "";
    internal String m_sDeviceFile = "";
    internal String m_sProgressBarPCFileFullPath = "";
    internal String m_sCancel = "";
    internal String m_sFileError = "";
    internal String m_sBridarixTVIP = "";
    internal int m_iTotalFilesToCopy = 0;
    internal bool m_bCancelThisUploadMessage = false;
    internal bool m_bFileCannotTransfer = false;
}






public class CBridarixTVDotNetUpdateInfo
{
    public BackgroundWorker m_backgroundWorker1;
    public JalmeMex.MainForm m_Main;
    public String m_comboBox_ProjectFolder;
    public ArrayList m_aFromExplorerFiles;
    public DragEventArgs m_e;
    public ArrayList m_aProjectsToUpload;
    public ArrayList m_aDataGridRowIndex;
    /// <summary>
    /// Unlike the ArrayList fields, this list is typed to FileObj and starts as null, so it must be
    /// assigned before use.
    /// </summary>
    internal System.Collections.Generic.List<FileObj> m_aFilesOnServer;
    public ArrayList m_alFinal;
    public ArrayList m_aFilesToCopy;
    public ClassBridarixTVDotNet m_CBridarixTVDotNet;
    public JalmeMex.FTPConnection m_ftpConnection;
    public String m_sLogin = "";
    public String m_sPassword = "";
    public String m_sURL = "";
    public String m_sProjectName = "";
    public String m_sOriginalProjectName = "";
    public String m_sPCProjectsBaseFolder = "";
    public String m_sServerProjectsBaseFolder = "";
    public String m_sFileFilter = "";
    public String m_sADPageLow = "";
    public String m_sADPageHigh = "";
    public String m_sFunctionToRun = "";
    public String m_sThisFileName = "";
    public long m_lTotalTransferSize = 0;
    public long m_lCurrentBytesTransferred = 0;
    public long m_lTotalTransferSizeThisFile = 0;
    public long m_lCurrentBytesTransferredThisFile = 0;

    public bool m_bFileFilterExclude = false;

    internal int m_iTotalFilesToCopy = 0;
    internal int m_CurrentFileCopied = 0;
    /// <summary>
    /// This has no initializer, so it is null rather than empty until set.
    /// </summary>
    internal String m_sStatusString;
}





/// <summary>
/// Describes one file or directory by local and remote name, size and modification date, with an
/// ACTION for it. The constructor makes a non-directory ADD entry with null names and size -1,
/// while code stays null and m_ModDate stays DateTime.MinValue.
/// </summary>
internal class FileObj
{
    //constructor
    public FileObj() { 
        localName = null;
        remoteName = null;
        isDir = false;
        size = -1;
        file_action = ACTION.ADD;
    }

    /// <summary>
    /// Values are ADD 0, UPDATE 1, REMOVE 2 and NOACTION 3, since the later members count up from
    /// ADD.
    /// </summary>
    public enum ACTION { ADD = 0, UPDATE, REMOVE, NOACTION };
    public string localName;
    public string remoteName;
    public bool isDir;
    public long size;
    public string code;
    public System.DateTime m_ModDate;
    public ACTION file_action;
}

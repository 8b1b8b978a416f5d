/*
 * Holds settings for a multi-unit update run: a BackgroundWorker, two flags starting false, and
 * the source, destination and project names. It also holds per-row status text, an integer
 * progress value and a byte count starting at -1.
 */
using System.ComponentModel;
using System;
using JalmeMex;

using System.Windows.Forms; // used for DragEventArgs






using System.Runtime.InteropServices; // for dllimport

public class CMultiUnitUpdateInfo
{
    public BackgroundWorker m_backgroundWorker_Update;
    public bool m_bIgnoreFilesDiffer = false;
    public bool m_bAutoCreateNewProjects = false;
    public String m_sDstFolder = "";
    public String m_sSrcFolder = "";
    public String m_sProjectName = "";
    public String m_sOriginalProjectName = "";
}


public class CMultiUnitStatusColumnInfo
{
    public String m_sStatusString = "";
    public int m_iProgress = 0;
    public long m_lCurrentProgressInBytes = -1;
}

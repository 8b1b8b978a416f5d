/*
 * Holds the details of one file for a transfer: a PC path, a device file name, a subfolder and a
 * full path, a date, a size, the project name and the project's base folder on the device. The
 * constructor sets all eight values through their properties at once. No values are checked, and
 * null arguments are stored as given.
 */
using System;

namespace JalmeMex
{
    public class ClassFileToTransfer
    {

        private String m_sPCFileFullPath = "";
        private String m_sDeviceFile = "";
        private String m_sDeviceProjectSubFolderToWriteTo = "";
        private DateTime m_dt;
        private long m_lFileSize;
        private String m_sDeviceFileFullPath = "";

        /// <summary>
        /// This field is public, so code can set it directly or through ProjectBaseFolderOnDevice;
        /// both reach the same storage.
        /// </summary>
        public String m_sProjectBaseFolderOnDevice;
        private String m_sProjectName = "";

        

        public ClassFileToTransfer(String sPCFileFullPath, String sDeviceFile, String sDeviceProjectSubFolder, DateTime dt, long lFileSize, String sDeviceFileFullPath, String sProjectName, String sProjectBaseFolderOnDevice)
        {
            PCFileFullPath = sPCFileFullPath;
            DeviceFile = sDeviceFile;
            DeviceProjectSubFolder = sDeviceProjectSubFolder;
            DT = dt;
            FileSize = lFileSize;
            DeviceFileFullPath = sDeviceFileFullPath;
            ProjectName = sProjectName;
            ProjectBaseFolderOnDevice = sProjectBaseFolderOnDevice;
        }

        public DateTime DT
        {
            get { return m_dt; }
            set { m_dt = value; }
        }

        public String PCFileFullPath
        {
            get { return m_sPCFileFullPath; }
            set { m_sPCFileFullPath = value; }
        }

        public String DeviceFile
        {
            get { return m_sDeviceFile; }
            set { m_sDeviceFile = value; }
        }

        public String DeviceProjectSubFolder
        {
            get { return m_sDeviceProjectSubFolderToWriteTo; }
            set { m_sDeviceProjectSubFolderToWriteTo = value; }
        }

        public Int64 FileSize
        {
            get { return m_lFileSize; }
            set { m_lFileSize = value; }
        }

        public String DeviceFileFullPath
        {
            get { return m_sDeviceFileFullPath; }
            set { m_sDeviceFileFullPath = value; }
        }

        public String ProjectName
        {
            get { return m_sProjectName; }
            set { m_sProjectName = value; }
        }

        public String ProjectBaseFolderOnDevice
        {
            get { return m_sProjectBaseFolderOnDevice; }
            set { m_sProjectBaseFolderOnDevice = value; }
        }

    }
}

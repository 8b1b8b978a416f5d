/*
 * FTP transfer type and connection mode choices, each numbered from one.
 */
namespace JalmeMex
{
    public enum FTPFileTransferType
    {
        ASCII = 1,
        Binary = 2
    }

    public enum FTPMode
    {
        Passive = 1,
        Active = 2
    }
}

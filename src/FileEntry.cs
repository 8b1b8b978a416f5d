/*
 * Holds a file's name, size text and modification time, and defines how entries compare. Equals
 * and GetHashCode look only at the name, so two entries with the same name match in hashed
 * collections. The == operator also requires the same size and time. CompareTo orders entries by
 * name with culture-sensitive string comparison, and a null entry sorts before any entry.
 */
using System;

namespace JalmeMex
{
    public class FileEntry: IEquatable<FileEntry>, IComparable<FileEntry>
    {
        private string m_sPageName = "";
        /// <summary>
        /// Size is stored as text, and GetFileSize converts it to a number when asked.
        /// </summary>
        private string m_sPageSize = "";
        private DateTime m_sPageModTime;

        public string FileName
        {
            get
            {
                return m_sPageName;
            }
            set
            {
                m_sPageName = value;
            }
        }

        public string FileSize
        {
            get
            {
                return m_sPageSize;
            }
            set
            {
                m_sPageSize = value;
            }
        }

        public DateTime FileModTime
        {
            get
            {
                return m_sPageModTime;
            }
            set
            {
                m_sPageModTime = value;
            }
        }

        public override bool Equals( Object obj )
        {
            if ( obj == null )
            {
                return false;
            }

            FileEntry otherFormObj = obj as FileEntry;
            // The overloaded == below is true here only when the cast produced null, so any object
            // that is not a FileEntry gives false.
            if ( otherFormObj == ( FileEntry ) null )
            {
                return false;
            }
            else
            {
                return Equals ( otherFormObj );
            }
        }

        public override int GetHashCode ()
        {
            // Hashes only the name, matching Equals, so entries that are equal by Equals land in
            // the same bucket.
            return FileName == null ? 0 : FileName.GetHashCode ();
        }

        public int SortByNameAscending ( string name1, string name2 )
        {
            // Does not use the instance. It compares the two given names in culture order, so
            // "a.txt" against "b.txt" gives a negative value.
            return name1.CompareTo ( name2 );
        }

        // Default comparer for FileEntry type.
        public int CompareTo(FileEntry comparePart)
        {
        // A null value means that this object is greater.
        if (comparePart == (FileEntry) null )
        {
            return 1;
        }
        else
        {
            return this.FileName.CompareTo(comparePart.FileName);
        }
    }

        public bool Equals( FileEntry other )
        {
            if (other == (FileEntry)null)
            {
                return false;
            }
            else
            {
                // Only names are compared here, so entries that differ in size or time still count
                // as equal, unlike with ==.
                return (this.FileName.Equals(other.FileName));
            }
        }

        public static bool operator ==(FileEntry a, FileEntry b)
        {
            // If both are null, or both are same instance, return true.
            if ( System.Object.ReferenceEquals(a, b))
                return true;

            // If one is null, but not both, return false.
            if ( ( ( object ) a == null || ( object ) b == null ) )
                return false;

            // Return true if the fields match:
            return a.FileName == b.FileName && a.FileSize == b.FileSize && a.FileModTime == b.FileModTime;
        }

        public static bool operator !=(FileEntry a, FileEntry b)
        {
            return !(a == b);
        }

        public long GetFileSize ()
        {
            long nSize = 0;
            // A FileSize that is not numeric returns 0.
            Int64.TryParse ( FileSize, out nSize );
            // For example, FileSize "2048" gives 2048 and "2 KB" gives 0.
            return nSize;
        }
    }
}

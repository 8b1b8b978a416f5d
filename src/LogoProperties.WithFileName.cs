/*
 * Presents a Logos object's header values and file name as read-only rows in the Internals
 * category. There is no constructor, so the Logos property must be assigned before the grid reads
 * a row; until then every getter throws NullReferenceException.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    public class LogoProperties
    {
        private Logos mLogos;

        /// <summary>
        /// Internal, so the grid does not list it, and it is the only way to supply the object.
        /// </summary>
        internal Logos Logos 
        {
            get { return (mLogos); }
            set { mLogos = value; }
        }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Version")]
        public virtual string Version { get { return (mLogos.Version.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Height")]
        public virtual string Height { get { return (mLogos.Height.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Width")]
        public virtual string Width { get { return (mLogos.Width.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Number of Frames")]
        public virtual string NumFrames { get { return (mLogos.NumFrames.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Bytes per Pixel")]
        public virtual string BytesPerPixel { get { return (mLogos.BytesPerPixel.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("File Name")]
        public virtual string FileName { get { return (mLogos.FileName); } set { return; } }
    }
}

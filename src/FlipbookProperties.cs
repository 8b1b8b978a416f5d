/*
 * Presents a Flipbooks object's header values, current frame and file name as read-only grid rows.
 * There is no constructor: the caller sets the Flipbooks property first, and only then can the
 * grid read any row.
 */
using System;
using System.ComponentModel;

namespace JalmeMex
{
    class FlipbookProperties
    {
        private Flipbooks mFlipbooks;

        /// <summary>
        /// Internal, so the grid does not list it. Until it is assigned, every getter below throws
        /// NullReferenceException.
        /// </summary>
        internal Flipbooks Flipbooks
        {
            get { return (mFlipbooks); }
            set { mFlipbooks = value; }
        }
        

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Version")]
        public virtual string Version { get { return (mFlipbooks.Version.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Height")]
        public virtual string Height { get { return (mFlipbooks.Height.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Width")]
        public virtual string Width { get { return (mFlipbooks.Width.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Number of Frames")]
        public virtual string NumFrames { get { return (mFlipbooks.NumFrames.ToString()); } set { return; } }

        /// <summary>
        /// Reads CurrentFrameDisplayed on each get, so the row shows whatever frame was displayed
        /// when the grid last refreshed.
        /// </summary>
        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Frame")]
        public virtual string CurrentFrame { get { return (mFlipbooks.CurrentFrameDisplayed.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("Bytes per Pixel")]
        public virtual string BytesPerPixel { get { return (mFlipbooks.BytesPerPixel.ToString()); } set { return; } }

        [CategoryAttribute("Internals"),
        DisplayNameAttribute("File Name")]
        public virtual string FileName { get { return (mFlipbooks.FileName); } set { return; } }
    }
}

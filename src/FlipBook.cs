/*
 * Holds an animation as an ordered list of Frame objects, each pairing a Logos image with a
 * display delay in milliseconds, alongside a running total of play time, a zero-based
 * current-frame cursor and a stored width and height. Frames arrive through AddFrame, either from
 * a bitmap or from a raw four-byte-per-pixel array. LoadAnimation reads .ctf and .gif files and
 * LoadImageSequence reads numbered image files; both feed each decoded frame through that same
 * method while raising progress events and checking a cancel flag between frames. Save writes the
 * .ctf layout that LoadAnimation reads: a header, a table of frame offsets that is filled in after
 * each compressed frame record is written, and delays in 10 ms units. Crop and Resize act on every
 * frame and then refresh the stored size, and DropFrames adjusts every remaining delay. The size
 * helpers compare width x height x 4 bytes per frame against MaximumDataSize.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace JalmeMex
{
    /// <summary>
    /// Frames live in m_arrFrames, an ArrayList that stores them as object, so members cast each
    /// entry back to Frame before use.
    /// </summary>
    [Serializable()]
    public class FlipBook : IGraphic, ICloneable, IDisposable, IEnumerable
    {
        /// <summary>
        /// Returned by both load methods and passed to FileLoad_Failed; any value other than
        /// Success makes the load's outer finally block raise that event.
        /// </summary>
        public enum Load_Results
        {
            /// <summary>
            /// Used when an exception escapes the narrower format-specific catch blocks, or when a
            /// static wrapper itself throws.
            /// </summary>
            Failure_UnknownError = -1,
            Success = 0,
            /// <summary>
            /// Reported when building the FileInfo or analysing the starting file name throws,
            /// before any file content is read.
            /// </summary>
            Failure_SourceFileIO = 1,
            Failure_FileNotFound = 2,
            Failure_FileTypeNotSupported = 3,
            /// <summary>
            /// Any exception inside the .ctf or .gif reading blocks maps here, including failed
            /// header validation and overflow while sizing the pixel buffer.
            /// </summary>
            Failure_FileFormat = 4,
            Failure_ImageLibraryMissing = 5,
            /// <summary>
            /// Returned when CancelLoad has set the flag before one of the load checkpoints.
            /// </summary>
            Failure_Cancelled = 6
        }

        /// <summary>
        /// A 1-based frame number outside 1..FrameCount is reported as OutOfBounds rather than
        /// thrown.
        /// </summary>
        public enum RemoveFrame_Results
        {
            Failure_UnknownError = -1,
            Success = 0,
            Failure_OutOfBounds = 1
        }

        /// <summary>
        /// The Save methods return these as int casts; implicit numbering makes Success 0 and the
        /// three failures 1 through 3 in declaration order.
        /// </summary>
        public enum Save_Results
        {
            Success = 0,
            Failure_UnknownError,
            Failure_FileTypeNotSupported,
            Failure_FileNameNotSupplied
        }

		/// <summary>
		/// The maximum size of the data that can be consolidated to CTVSD format.
		/// </summary>
		private const long MaximumDataSize = 37500000;

		/// <summary>
		/// Get whether the animation is compatible with the ChyTVSD consolidation process.
		/// </summary>
		public bool IsChyTVSDCompatible
		{
			// The comparison is strict, so a total exactly equal to MaximumDataSize reports false.
			// With no frames, Width and Height are -1 and FrameCount is 0, so MemoryRequired is 0
			// and the book counts as compatible.
			get { return (MemoryRequired < MaximumDataSize); }
		}

		/// <summary>
		/// The amount of available memory required to process the animation.
		/// </summary>
		public long MemoryRequired
		{
			// Example: 640x480 frames take 1,228,800 bytes each, so 30 frames need 36,864,000
			// bytes, which is just under the limit.
			get { return (MemoryRequiredPerFrame * FrameCount); }
		}

		/// <summary>
		/// The amount of available memory required per frame to process the animation.
		/// </summary>
		public long MemoryRequiredPerFrame
		{
			// Uses the first frame's live size at four bytes per pixel; 640x480 gives 1,228,800.
			get { return (Width * Height * 4); }
		}

		#region IEnumerable
        /// <summary>
        /// Enumerates the underlying ArrayList directly, so adding or removing frames during a
        /// foreach makes the enumerator throw; DropFrames finishes all removals before it iterates.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return m_arrFrames.GetEnumerator();
        }
		#endregion IEnumerable

		#region Public Animation Methods
		/// <summary>
		/// Take the current size of the animation frames, and attempt to resize it
		/// down to the maximum bounds that can be consolidated to CTVSD format.
		/// </summary>
		/// <returns>The maximum bounds that can accommodate this amount of CTVSD data.</returns>
		public Size CalculateMaximumBounds()
		{
			// Walks widths down one pixel at a time from the current width, derives each height
			// from the current aspect ratio, and returns the first pair whose bytes for all frames
			// fit. Example: 640x480 with 100 frames needs x*y at most 93,750; x=354 gives y=265
			// and 93,810 pixels, which is too many, while x=353 gives y=264 and 93,192, so 353x264
			// is returned.
			int iWidth = Width;
			int iHeight = Height;

			// If the current size already fits, the first iteration returns it unchanged.
			for (int x = iWidth; x > 1; x--)
			{
				// Integer division floors the height, so the aspect ratio is kept only
				// approximately.
				int y = ((x * iHeight) / iWidth);
				
				// The cast to long keeps the product from overflowing int for large frames or
				// frame counts.
				if (((long)x * y * FrameCount * 4) <= MaximumDataSize)
				{
					return (new Size(x, y));
				}
			}

			// Reached when even a 2-pixel width does not fit, or when Width is below 2, including
			// the -1 width of an empty book.
			return (new Size(1, 1));
		}

		/// <summary>
		/// Get the maximum number of frames that can accommodate the current
		/// size of the animation frames, when consolidated to CTVSD format.
		/// </summary>
		/// <returns>The maximum number of frames that can be consolidated.</returns>
		public int CalculateMaximumFrames()
		{
			// Integer division floors the count: 37,500,000 / 1,228,800 for 640x480 frames is
			// 30.5, so 30 is returned. For an empty book the per-frame figure is 4, because Width
			// and Height are both -1.
			return ((int)(MaximumDataSize / MemoryRequiredPerFrame));
		}

        /// <summary>
        /// Drops evenly spaced frames from the Flip Book animation until 
        /// the specified number of remaining frames is achieved.
        /// </summary>
        /// <param name="remainingFrames">The number of frames that must be left in the Flip Book
        /// animation after the drop operation.</param>
        public void DropFrames(int remainingFrames)
        {
            // A request for zero or fewer frames, or for at least the current count, leaves the
            // animation untouched.
            if ((remainingFrames < 1) || (remainingFrames >= FrameCount))
            {
                // Nothing to do
                return;
            }

            // The interval is the spacing between dropped frames, and sampling starts half an
            // interval in. Example: reducing 10 frames to 6 drops 4 with an interval of 2.5, so
            // positions 1.25, 3.75, 6.25 and 8.75 round to indices 1, 4, 6 and 9.
            double dblInterval = (double)FrameCount / (double)(FrameCount - remainingFrames);
            System.Collections.Generic.List<int> lstDroppedFrames = new System.Collections.Generic.List<int>();
            long lngDroppedTime = 0;
            long lngTotalTime;

            // Choose the frames to drop
            for (double d = dblInterval / 2; d < FrameCount; d += dblInterval)
            {
                // Math.Round with no mode rounds exact halves to the even integer, so a position
                // of 2.5 selects index 2.
                int iIndex = (int)Math.Round(d);

                // A position in the last half-frame can round up to FrameCount, one past the end,
                // so it is pulled back to the last index.
                if (iIndex == FrameCount) { iIndex--; }

                lstDroppedFrames.Add(iIndex);

                // The delays of dropped frames are summed before removal so that the total playing
                // time can be restored afterwards.
                lngDroppedTime += this[iIndex].Delay;
            }

            // Drop the frames
            for (int x = lstDroppedFrames.Count - 1; x >= 0; x--)
            {
                // Indices are removed from highest to lowest so the lower indices still point at
                // the intended frames. The +1 converts to the 1-based numbering that RemoveFrame
                // expects, and RemoveFrame also subtracts each removed delay from
                // m_lAnimationTime.
                RemoveFrame(lstDroppedFrames[x] + 1);
            }

            // Spread the dropped time over the remaining frames
            lngTotalTime = AnimationTime;

            foreach (Frame fr in this)
            {
                // lngTotalTime is the time of the surviving frames after removal; each frame's
                // share of it decides its share of the dropped time.
                double dblRatio = (double)fr.Delay / (double)lngTotalTime;

                // The cast truncates, so a few milliseconds of the dropped total can be lost.
                // Example: 400 ms dropped over three remaining frames of 100 ms each adds 133 ms
                // to each, restoring 399 of the 400.
                int iAddedTime = (int)(lngDroppedTime * dblRatio);

                fr.Delay += iAddedTime;
                // The running total is adjusted here because changing Frame.Delay directly does
                // not touch m_lAnimationTime.
                m_lAnimationTime += iAddedTime;
            }
        }

		/// <summary>
		/// Perform a Crop operation on the Flip Book.
		/// </summary>
		/// <param name="region">The region to use for the Crop.</param>
		public void Crop(Rectangle region)
		{
			// Each frame's Logos performs its own crop with the same region, and the book keeps no
			// copy of the region.
			foreach (Frame frm in m_arrFrames)
			{
				frm.Data.Crop(region);
			}

			// Refreshes the stored m_iWidth and m_iHeight that Size, Clone and the byte-array
			// AddFrame read; Width and Height read the first frame directly and need no refresh.
			UpdateDimensions();
		}

		/// <summary>
		/// Perform a Crop operation on the Flip Book.
		/// </summary>
		/// <param name="x">Upper left horizontal coordinate for the crop region.</param>
		/// <param name="y">Upper left vertical coordinate for the crop region.</param>
		/// <param name="width">The width of the crop region.</param>
		/// <param name="height">The height of the crop region.</param>
		public void Crop(int x, int y, int width, int height)
		{
			// Performs the same per-frame crop as the Rectangle overload, with the region given as
			// separate coordinates.
			foreach (Frame frm in m_arrFrames)
			{
				frm.Data.Crop(x, y, width, height);
			}

			UpdateDimensions();
		}

		/// <summary>
		/// Intelligently calculate the region that should be cropped from the Flip Book, using the
		/// top-left pixel as a filter.
		/// </summary>
		/// <returns>The calculated crop region</returns>
		public Rectangle CalculateSmartCropBounds()
		{
			// Uses the colour of the first frame's top-left pixel as the colour to trim.
			return (CalculateSmartCropBounds(SmartCropFilters.TopLeftPixel));
		}

		/// <summary>
		/// Intelligently calculate the region that should be cropped from the Flip Book, using the
		/// supplied filter.
		/// </summary>
		/// <param name="filter">The filter to use to determine what should be cropped.</param>
		/// <returns>The calculated crop region</returns>
		public Rectangle CalculateSmartCropBounds(SmartCropFilters filter)
		{
			switch (filter)
			{
				case SmartCropFilters.Transparent:
					return (CalculateSmartCropBounds(Color.Transparent));
				case SmartCropFilters.TopLeftPixel:
					// The colour comes from pixel (0,0) of the first frame only. An empty book
					// yields Rectangle.Empty, and SmartCrop then does nothing because Crop has no
					// frames to visit.
					if (m_arrFrames.Count > 0)
					{
						return (CalculateSmartCropBounds((m_arrFrames[0] as Frame).Data.Image.GetPixel(0, 0)));
					}
					else
					{
						return Rectangle.Empty;
					}
				// Any other filter value falls back to trimming transparent pixels.
				default:
					return (CalculateSmartCropBounds(Color.Transparent));
			}
		}

		/// <summary>
		/// Intelligently calculate the region that should be cropped from the Flip Book, using the
		/// supplied filter.
		/// </summary>
		/// <param name="filter">The color that should be cropped out of the animation.</param>
		/// <returns>The calculated crop region</returns>
		public Rectangle CalculateSmartCropBounds(Color filter)
		{
			// Rectangle.Empty doubles as "nothing merged yet": whichever frame result arrives
			// while calc is still empty is taken as it is, and later results widen it toward the
			// union.
			Rectangle calc = Rectangle.Empty;

			foreach (Frame frm in m_arrFrames)
			{
				// Each frame computes its own bounds for the colour, and the loop merges them so
				// that cropping removes no content from any frame.
				Rectangle r = frm.Data.CalculateSmartCropBounds(filter);

				if (calc.Equals(Rectangle.Empty))
				{
					calc = r;
				}
				else
				{
					// Moving the left edge out grows the width by the same amount, so the right
					// edge stays put. Example: with calc (10,10,50,40) and r (5,20,30,50), X moves
					// to 5 and the width becomes 55; the right edge at 60 stays beyond r's 35; r's
					// bottom at 70 beats 50, so the height grows by 20, giving (5,10,55,60).
					if (r.X < calc.X)
					{
						calc.Width += calc.X - r.X;
						calc.X = r.X;
					}

					if (r.Y < calc.Y)
					{
						calc.Height += calc.Y - r.Y;
						calc.Y = r.Y;
					}

					// Right and Bottom are X+Width and Y+Height, and they are evaluated after the
					// left and top adjustments above.
					if (r.Right > calc.Right)
					{
						calc.Width += r.Right - calc.Right;
					}

					if (r.Bottom > calc.Bottom)
					{
						calc.Height += r.Bottom - calc.Bottom;
					}
				}
			}

			return (calc);
		}

        /// <summary>
        /// Intelligently calculates the region that should be cropped from the Flip Book, using the
        /// top-left pixel as a filter, and crops all frames to that region.
        /// </summary>
		public void SmartCrop()
		{
			// Bounds and crop are two separate steps, so the union is taken over all frames before
			// any frame is changed.
			Crop(CalculateSmartCropBounds());
		}

        /// <summary>
		/// Intelligently calculate the region that should be cropped from the Flip Book, using the
		/// supplied filter, and crop all frames to that region.
		/// </summary>
		/// <param name="filter">The filter to use to determine what should be cropped.</param>
		public void SmartCrop(SmartCropFilters filter)
		{
			Crop(CalculateSmartCropBounds(filter));
		}

		/// <summary>
		/// Intelligently calculate the region that should be cropped from the Flip Book, using the
		/// supplied filter, and crop all frames to that region.
		/// </summary>
		/// <param name="filter">The color that should be cropped out of the animation.</param>
		public void SmartCrop(Color filter)
		{
			Crop(CalculateSmartCropBounds(filter));
		}

        /// <summary>
        /// Resize the animation to the specified dimensions.
        /// </summary>
        /// <param name="newWidth">The new width to apply to frames.</param>
        /// <param name="newHeight">The new height to apply to frames.</param>
        public void Resize(int newWidth, int newHeight)
        {
            // Defaults to high-quality bicubic interpolation.
            Resize(newWidth, newHeight, System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic);
        }

        /// <summary>
		/// Resize the animation to the specified dimensions.
		/// </summary>
		/// <param name="newWidth">The new width to apply to frames.</param>
		/// <param name="newHeight">The new height to apply to frames.</param>
        /// <param name="interpolationMode">The interpolation mode to use during resizing.</param>
		public void Resize(int newWidth, int newHeight, System.Drawing.Drawing2D.InterpolationMode interpolationMode)
		{
            foreach (Frame frm in m_arrFrames)
			{
                // Every frame receives the same target size, so the frames stay uniform; the
                // aspect ratio changes unless the caller passes matching values.
                frm.Data.Resize(newWidth, newHeight, interpolationMode);
			}

			UpdateDimensions();
		}

		/// <summary>
		/// Store the current frame dimensions of the animation.
		/// </summary>
		private void UpdateDimensions()
		{
			// An empty or unset list leaves the stored dimensions as they were, so the book keeps
			// its last known size.
			if (m_arrFrames != null && m_arrFrames.Count > 0)
			{
				m_iWidth = (m_arrFrames[0] as Frame).Data.Image.Width;
				m_iHeight = (m_arrFrames[0] as Frame).Data.Image.Height;
			}
		}
		#endregion Public Animation Methods

		#region Public Animation Properties
		/// <summary>
		/// The total amount of time in milliseconds that the animation will take to play.
		/// This is determined by the Delay (see below) values that are assigned to each Frame.
		/// </summary>
		public Int64 AnimationTime
		{
			get
			{
				// Kept up to date by AddFrame, RemoveFrame and DropFrames rather than recomputed;
				// a delay changed through the Delay property or on a Frame directly is not
				// reflected here.
				return (m_lAnimationTime);
			}
		}

		/// <summary>
		/// Gets or sets the index of the current frame.
		/// NOTE:  This may not be the same as the frame number within
		/// the file.  It is a 0-based numbering system that is based on 
		/// the frames in the Flip Book only.
		/// </summary>
		public int CurrentFrame
		{
			get
			{
				return (m_iCurrentFrame);
			}
            set
            {
                // Indices outside the list are rejected, so with no frames every value throws.
                // StepNext and StepPrevious write the field directly and call this setter only for
                // their wrap targets.
                if ((value < 0) || (value >= m_arrFrames.Count))
                {
                    throw new ArgumentOutOfRangeException("The requested frame is out of range.  Min=0, Max=" +
                        (m_arrFrames.Count - 1).ToString());
                }

                m_iCurrentFrame = value;
            }
		}

		/// <summary>
		/// Gets or sets whether the Flip Book should use loop mode to render frames,
		/// defaulting to false.
		/// </summary>
		public bool Loop
		{
			get
			{
				return (m_bLoop);
			}
			set
			{
				// Both load methods set this to true once their file checks pass, so a value
				// chosen before loading is overwritten.
				m_bLoop = value;
			}
		}


		/// <summary>
		/// Gets the height of the Flip Book frames.
		/// </summary>
		public int Height
		{
			get 
			{
                // Reads the first frame live and returns -1 when there is none; unlike Size, it
                // follows any change made to a frame outside Crop or Resize.
                if (m_arrFrames != null && m_arrFrames.Count > 0 && m_arrFrames[0] != null)
                {
                    return ((m_arrFrames[0] as Frame).Data.Height);
                }
                else
                {
                    return (-1);
                }
			}
		}

		/// <summary>
		/// Gets the dimensions of the Flip Book frames.
		/// </summary>
		public Size Size
		{
			get 
			{
				// Built from the stored m_iWidth and m_iHeight, which start at 1x1 for a new book
				// and are refreshed only by the constructors, successful loads, Crop and Resize.
				return (new Size(m_iWidth, m_iHeight));
			}
		}


		/// <summary>
		/// Gets the width of the Flip Book frames.
		/// </summary>
		public int Width
		{
			get 
			{
                // Follows the same rule as Height: the first frame's width, or -1 for an empty
                // book.
                if (m_arrFrames != null && m_arrFrames.Count > 0 && m_arrFrames[0] != null)
                {
                    return ((m_arrFrames[0] as Frame).Data.Width);
                }
                else
                {
                    return (-1);
                }
			}
		}
		#endregion Public Animation Properties

		#region Import / Export Properties

		/// <summary>
		/// Gets the name of the file that was loaded into this animation.
		/// </summary>
		public string FileName
		{
			get
			{
				// Set only after a successful load or save; for an image sequence it holds the
				// directory, prefix and extension without the sequence number.
				return (m_strFileName);
			}
		}

		/// <summary>
        /// Gets the file extensions that this class supports when loading.
		/// </summary>
		public string[] SupportedLoadFileExtensions
		{
			get
			{
				// Returns a new array on each call; the entries match the lower-cased extension
				// checks in LoadAnimation.
				return (new string[] { ".ctf", ".gif" });
			}
		}

        /// <summary>
        /// Gets the file extensions that this class supports when saving.
        /// </summary>
        public string[] SupportedSaveFileExtensions
        {
            get
            {
                // Only .ctf is written, and Save rejects any other extension.
                return (new string[] { ".ctf" });
            }
        }
          
        #endregion Import / Export Properties

        #region Frame Access Properties


        /// <summary>
		/// Gets the duration that the current frame should be displayed for.
		/// </summary>
		public int Delay
		{
			get 
			{
                // The getter reports each problem as -1, whereas the setter throws for the same
                // conditions.
                if (m_arrFrames == null)
                {
                    return (-1);
                }

                // Guards against a current index left past the end, for example after RemoveFrame
                // shrinks the list without moving m_iCurrentFrame.
                if ((m_iCurrentFrame < 0) || (m_iCurrentFrame >= m_arrFrames.Count))
                {
                    return (-1);
                }

                if (m_arrFrames[m_iCurrentFrame] != null)
                {
                    return (((Frame)(m_arrFrames[m_iCurrentFrame])).Delay);
                }
                else
                {
                    return (-1);
                }			
			}

            // Stores the value as given, even below 1; only AddFrame substitutes 16 ms for such
            // delays.
            set
            {
                if(m_arrFrames == null)
                {
                    throw new InvalidOperationException("The Flip Book animation is not initialized.");
                }

                if ((m_iCurrentFrame < 0) || (m_iCurrentFrame >= m_arrFrames.Count))
                {
                    throw new ArgumentOutOfRangeException("The current frame is out of range for the animation.  Min=0, Max=" +
                        (m_arrFrames.Count-1).ToString());
                }

                if (m_arrFrames[m_iCurrentFrame] == null)
                {
                    throw new InvalidOperationException("The current frame does not exist.");
                }

                ((Frame)(m_arrFrames[m_iCurrentFrame])).Delay = value;
            }
		}

        /// <summary>
		/// Gets the total number of frames in the Flip Book.
		/// </summary>
		public int FrameCount
		{
			get
			{
				return (m_arrFrames.Count);
			}
		}

        /// <summary>
        /// Gets or sets the Image of the current Flip Book frame.
        /// </summary>
		public Bitmap Image
		{
			get
			{
                // As with Delay, the getter returns null for every missing case instead of
                // throwing.
                if (m_arrFrames == null || m_arrFrames.Count == 0)
                {
                    return (null);
                }

                if ((m_iCurrentFrame < 0) || (m_iCurrentFrame >= m_arrFrames.Count))
                {
                    return (null);
                }

                if (m_arrFrames[m_iCurrentFrame] != null)
                {
                    return (((Frame)(m_arrFrames[m_iCurrentFrame])).Data.Image);
                }
                else
                {
                    return (null);
                }	
			}
            // Replaces the bitmap inside the current frame's Logos; the stored size and the total
            // time are not refreshed.
            set
            {
                if (m_arrFrames == null)
                {
                    throw new InvalidOperationException("The Flip Book animation is not initialized.");
                }

                if ((m_iCurrentFrame < 0) || (m_iCurrentFrame >= m_arrFrames.Count))
                {
                    throw new ArgumentOutOfRangeException("The current frame is out of range for the animation.  Min=0, Max=" +
                        (m_arrFrames.Count-1).ToString());
                }

                if (m_arrFrames[m_iCurrentFrame] == null)
                {
                    throw new InvalidOperationException("The current frame does not exist.");
                }

                ((Frame)(m_arrFrames[m_iCurrentFrame])).Data.Image = value;
            }
		}

        /// <summary>
        /// Gets the Frame object that represents the specified animation frame (0-based index).
        /// </summary>
        /// <param name="iIndex">The index of the frame to retrieve (0-based).</param>
        /// <returns>The specified Frame object.</returns>
        public Frame this[int iIndex]
        {
            get
            {
                if (m_arrFrames == null)
                {
                    throw new InvalidOperationException("The Flip Book animation is not initialized.");
                }

                // The index is zero-based, unlike RemoveFrame, which takes a 1-based number.
                if ((iIndex < 0 || (iIndex >= m_arrFrames.Count)))
                {
                    throw new ArgumentOutOfRangeException("The current frame is out of range for the animation.  Min=0, Max=" +
                        (m_arrFrames.Count - 1).ToString());
                }

                // Returns the stored Frame itself, so changes to its Delay or Data act on the book
                // directly.
                return (Frame)(m_arrFrames[iIndex]);
            }
        }
        #endregion Frame Access Properties

        #region Frame Navigation Methods

        /// <summary>
        /// Transfer to the first frame.
        /// </summary>
        /// <returns>The index of the new current frame, or -1 if the operation fails.</returns>
        public int StepFirst()
        {
            // Going through the CurrentFrame setter means an empty book throws here; the exception
            // is captured and -1 is returned.
            try
            {
                this.CurrentFrame = 0;
                return (this.CurrentFrame);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::StepFirst()");
                return (-1);
            }
        }

        /// <summary>
        /// Transfer to the last frame.
        /// </summary>
        /// <returns>The index of the new current frame, or -1 if the operation fails.</returns>
        public int StepLast()
        {
            try
            {
                // With no frames this asks for index -1, which the setter rejects, so the method
                // returns -1.
                this.CurrentFrame = (this.FrameCount - 1);
                return (this.CurrentFrame);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::StepLast()");
                return (-1);
            }
        }

        /// <summary>
        /// Transfer to the next frame.
        /// </summary>
        /// <returns>The index of the new current frame, or -1 if the operation fails.</returns>
        public int StepNext()
        {
            try
            {
                // The field is advanced before any check, so it briefly holds FrameCount when
                // stepping off the end; the wrap branch then resets it through the setter.
                this.m_iCurrentFrame++;

                if (m_iCurrentFrame >= FrameCount)
                {
                    // Past the end, loop mode restarts at frame 0 and otherwise stays on the last
                    // frame. Example: with 5 frames at index 4, StepNext returns 0 when looping
                    // and 4 when not.
                    if (Loop)
                    {
                        return (StepFirst());
                    }
                    else
                    {
                        return (StepLast());
                    }
                }
                else
                {
                    return (this.CurrentFrame);
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::StepNext()");
                return (-1);
            }
        }

        /// <summary>
        /// Transfer to the previous frame.
        /// </summary>
        /// <returns>The index of the new current frame, or -1 if the operation fails.</returns>
        public int StepPrevious()
        {
            try
            {
                // The decrement can leave the field at -1 until the branch below resets it.
                this.m_iCurrentFrame--;

                if (m_iCurrentFrame < 0)
                {
                    // Before the start, loop mode wraps to the last frame and otherwise stays on
                    // frame 0.
                    if (Loop)
                    {
                        return (StepLast());
                    }
                    else
                    {
                        return (StepFirst());
                    }
                }
                else
                {
                    return (this.CurrentFrame);
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::StepPrevious()");
                return (-1);
            }
        }

        #endregion Frame Navigation Methods

        #region ICloneable Interface Implementation

        /// <summary>
        /// Builds a new book of the stored size and adds a cloned bitmap of each frame with the
        /// same delay. Loop, the current frame, the file name and event subscribers are not carried
        /// over, and any exception yields null instead of a partial copy.
        /// </summary>
        object ICloneable.Clone()
        {
            FlipBook ctf = null;

            try
            {
                ctf = new FlipBook(this.m_iWidth, this.m_iHeight);

                foreach (Frame frm in this.m_arrFrames)
                {
                    // AddFrame numbers the frames in the copy afresh and builds its total time
                    // from the copied delays.
                    ctf.AddFrame(((Bitmap)(frm.Data.Image.Clone())), frm.Delay);
                }

                return (ctf);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "Flipbook::ICloneable.Clone()");
                return (null);
            }
            finally
            {
                ctf = null;
            }
        }
        #endregion ICloneable Interface Implementation

        #region Animation Creation / Modification Methods
        /// <summary>
        /// Expects exactly m_iWidth x m_iHeight x 4 bytes, because the whole array is copied into
        /// the locked bitmap memory; the size comes from the book's stored dimensions, not from the
        /// array. Example: a 100x50 book takes a 20,000-byte array.
        /// </summary>
        public Frame AddFrame(byte[] bytRGBA, int iDelay)
        {
            Bitmap bmp = null;
            BitmapData bd = null;

            GCHandle srcBuffer = new GCHandle();
            GCHandle dstBuffer = new GCHandle();

            uint dstBuffSize = 0;
            uint sxf = 0;

            try
            {
                // The order array is passed with the pixel bytes, by reference, to
                // Utilities.ChannelReorderS before the copy; the .ctf loader uses the same order
                // values.
                byte[] bytOrder = new byte[] { 2, 1, 0, 3 };

                // Both arrays are pinned for the duration and freed in the finally block whether
                // or not the frame is added.
                srcBuffer = GCHandle.Alloc(bytRGBA, GCHandleType.Pinned);
                dstBuffer = GCHandle.Alloc(bytOrder, GCHandleType.Pinned);

                sxf = 4;
                dstBuffSize = (uint)this.m_iWidth * sxf;

                Utilities.ChannelReorderS(ref bytRGBA, bytOrder);

                // Bitmap(width, height) creates a 32-bit ARGB image, matching the pixel format
                // requested from LockBits.
                bmp = new Bitmap(m_iWidth, m_iHeight);

                bd = bmp.LockBits(new Rectangle(0, 0, this.m_iWidth, this.m_iHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                // A single flat copy fills every row, which works because a 32bpp row is exactly
                // width x 4 bytes.
                Marshal.Copy(bytRGBA, 0, bd.Scan0, bytRGBA.Length);
                bmp.UnlockBits(bd);

                // Delegates to the Bitmap overload, which wraps the image and updates the frame
                // list and the total time.
                return (AddFrame(bmp, iDelay));
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::AddFrame()");
                return (null);
            }
            finally
            {
                bmp = null;
                bd = null;

                if (srcBuffer.IsAllocated)
                {
                    srcBuffer.Free();
                }

                if (dstBuffer.IsAllocated)
                {
                    dstBuffer.Free();
                }
            }
        }

        public Frame AddFrame(Bitmap bmp, int iDelay)
        {
            Frame frm = null;
            Logos lgs = null;

            try
            {
                // Creates the list on demand if it was never created.
                if (this.m_arrFrames == null)
                {
                    this.m_arrFrames = new ArrayList();
                }

                // The bitmap is wrapped in a new Logos, which becomes the frame's Data and is
                // later disposed by RemoveFrame and Dispose.
                lgs = new Logos(bmp);

                // Any delay below 1 ms becomes 16 ms, including the zero that image sequences pass
                // and a zero tick count from a .ctf record.
                if (iDelay < 1)
                {
                    iDelay = 16;
                }

                frm = new Frame();
                // Number records the position at insertion time; removing frames later does not
                // renumber the others.
                frm.Number = this.m_arrFrames.Count;
                frm.Data = lgs;
                frm.Delay = iDelay;
                this.m_arrFrames.Add(frm);

                // The running total grows by the delay actually stored, so a zero request adds 16.
                this.m_lAnimationTime += iDelay;

                return (frm);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::AddFrame()-2");
                return (null);
            }
            finally
            {
                frm = null;
                lgs = null;
            }
        }
        #endregion Animation Creation / Modification Methods

        #region Animation Generation Delegates
        /// <summary>
        /// Load progress callbacks are raised synchronously on the thread running the load. For
        /// .ctf and .gif the order is FileLoad_Started, FileHeaderLoad_Started, the header fields,
        /// FileHeaderLoad_Finished, then for each frame FrameHeaderLoad_Started, a tickCount field,
        /// FrameHeaderLoad_Finished and FileLoad_FrameExtracted, ending with FileLoad_Finished or
        /// FileLoad_Failed.
        /// </summary>
        public delegate void FileHeaderLoad_FieldExtracted_Delegate(FlipBook ctf, string strField, object objValue);
        public delegate void FileHeaderLoad_Finished_Delegate(FlipBook ctf);
        public delegate void FileHeaderLoad_Started_Delegate(FlipBook ctf);
        /// <summary>
        /// iFrameIndex is the zero-based frame position for .ctf and .gif files, but the file's
        /// sequence number for image sequences.
        /// </summary>
        public delegate void FrameHeaderLoad_FieldExtracted_Delegate(FlipBook ctf, int iFrameIndex, string strField, object objValue);
        public delegate void FrameHeaderLoad_Finished_Delegate(FlipBook ctf);
        public delegate void FrameHeaderLoad_Started_Delegate(FlipBook ctf);
        /// <summary>
        /// Raised from the load methods' finally blocks whenever the recorded result is not
        /// Success, including Failure_FileNotFound.
        /// </summary>
        public delegate void FileLoad_Failed_Delegate(FlipBook ctf, Load_Results res);
        public delegate void FileLoad_Finished_Delegate(FlipBook ctf);
        /// <summary>
        /// Receives the bitmap that was handed to AddFrame; for image sequences both integer
        /// arguments carry the sequence number.
        /// </summary>
        public delegate void FileLoad_FrameExtracted_Delegate(FlipBook ctf, System.Drawing.Bitmap bmpFrame, int iFrameIndex, int iTotalFrames);
        public delegate void FileLoad_Started_Delegate(FlipBook ctf, string strFileName);
        #endregion Animation Generation Delegates

        #region Animation Generation Events
        /// <summary>
        /// Each event is checked for null before it is raised, so a load may run with no
        /// subscribers.
        /// </summary>
        public event FileHeaderLoad_FieldExtracted_Delegate FileHeaderLoad_FieldExtracted;
        public event FileHeaderLoad_Finished_Delegate FileHeaderLoad_Finished;
        public event FileHeaderLoad_Started_Delegate FileHeaderLoad_Started;
        public event FrameHeaderLoad_FieldExtracted_Delegate FrameHeaderLoad_FieldExtracted;
        public event FrameHeaderLoad_Finished_Delegate FrameHeaderLoad_Finished;
        public event FrameHeaderLoad_Started_Delegate FrameHeaderLoad_Started;
        public event FileLoad_Failed_Delegate FileLoad_Failed;
        public event FileLoad_Finished_Delegate FileLoad_Finished;
        public event FileLoad_FrameExtracted_Delegate FileLoad_FrameExtracted;
        public event FileLoad_Started_Delegate FileLoad_Started;
        #endregion Animation Generation Events

        #region Animation Object Members
        /// <summary>
        /// Zero-based cursor used by Delay, Image and the step methods; it is not adjusted when
        /// frames are removed.
        /// </summary>
        private int m_iCurrentFrame = 0;
        private bool m_bLoop = false;
        /// <summary>
        /// Stored height, set by the constructors, loads and UpdateDimensions, and read by Size,
        /// Clone and the byte-array AddFrame; it is separate from the live Height property.
        /// </summary>
        private int m_iHeight = -1;
        /// <summary>
        /// Sum of the frame delays in milliseconds, kept by AddFrame, RemoveFrame and DropFrames.
        /// </summary>
        private Int64 m_lAnimationTime = 0;
        private ArrayList m_arrFrames = null;
        private string m_strFileName = null;
        /// <summary>
        /// Stored width, the counterpart of m_iHeight, with the same setters and readers.
        /// </summary>
        private int m_iWidth = -1;

        /// <summary>
        /// Guards only the write in CancelLoad; the loaders read m_bCancelLoad at their checkpoints
        /// without taking the lock.
        /// </summary>
        private object m_objLoadLock = new object();
        /// <summary>
        /// Checked before each frame and once after the .ctf header; when it is true the load stops
        /// and any frames already added stay in the book.
        /// </summary>
        private bool m_bCancelLoad = false;
        #endregion Animation Object Members

        #region Animation Object Constructors
        public FlipBook()
        {
            try
            {
                // A new book starts empty with a stored size of 1x1, so Size reports 1x1 while
                // Width and Height report -1 until a frame exists.
                this.m_arrFrames = new ArrayList();
                this.m_iWidth = 1;
                this.m_iHeight = 1;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::FlipBook()");
            }
        }

        public FlipBook(int iWidth, int iHeight) : this()
        {
            try
            {
                // Non-positive sizes are raised to 1, so the byte-array AddFrame and Clone always
                // work with at least a 1x1 size.
                if (iWidth < 1)
                {
                    iWidth = 1;
                }

                if (iHeight < 1)
                {
                    iHeight = 1;
                }

                m_iWidth = iWidth;
                m_iHeight = iHeight;
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::FlipBook()-2");
            }
        }

        public FlipBook(string strFileName) : this()
        {
            try
            {
                // The load result is discarded, and handlers cannot be attached before a
                // constructor runs, so callers check FrameCount or FileName afterwards to learn
                // whether the load worked.
                LoadAnimation(strFileName);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::FlipBook()-3");
            }
        }
        #endregion Animation Object Constructors

        #region Animation Object Destructor
        public void Dispose()
        {
            try
            {
                // Releases each frame's Logos but leaves the list and the counters as they are, so
                // the book still reports its old FrameCount.
                foreach (Frame frm in m_arrFrames)
                {
                    frm.Data.Dispose();
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::Dispose()");
            }
        }
        #endregion Animation Object Destructor

        #region Load / Import Methods

        public void CancelLoad()
        {
            try
            {
                // Setting the flag does not interrupt a load directly; the running load notices it
                // at its next checkpoint. It can be called from another thread or from a progress
                // event handler, since handlers run inside the load.
                lock (m_objLoadLock)
                {
                    m_bCancelLoad = true;
                }
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::CancelLoad()");
            }
        }

        #region LoadAnimation Functions

        public static Load_Results LoadAnimation(out FlipBook ctf, string strFileName)
        {
            // ctf is assigned before the load starts, so on a failed result the caller still
            // receives the instance, possibly holding frames read before the failure.
            ctf = null;

            try
            {
                ctf = new FlipBook();
                return (ctf.LoadAnimation(strFileName));
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::LoadAnimation()");
                return (Load_Results.Failure_UnknownError);
            }
        }

        /// <summary>
        /// Load a Flip Book animation from a specified .CTF file or from a .GIF file.
        /// </summary>
        /// <param name="strFileName">The file to load (.CTF or .GIF).</param>
        public Load_Results LoadAnimation(string strFileName)
        {
            FileInfo fi = null;
            GCHandle lcOrder = new GCHandle();
            // ret carries the outcome to the outer finally, which raises FileLoad_Failed whenever
            // it is not Success.
            Load_Results ret = Load_Results.Success;
            // Pinned below and passed to Utilities.ChannelReorderS with each decoded .ctf frame;
            // the GIF path does not use it.
            byte[] order = new byte[] { 2, 1, 0, 3 };
            int iHeight = 0;
            int iWidth = 0;
            string strExt = "";

            try
            {
                try
                {
                    fi = new FileInfo(strFileName);
                    // Lower-casing lets .CTF and .GIF match the checks below.
                    strExt = fi.Extension.ToLower();

                    // A missing file returns before Loop is changed; no event except
                    // FileLoad_Failed is raised.
                    if (!fi.Exists)
                    {
                        ret = Load_Results.Failure_FileNotFound;
                        return (ret);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions from FileInfo, such as one for an invalid path, count as source
                    // I/O failures.
                    Utilities.CaptureException(e, "FlipBook::LoadAnimation()-1");
                    ret = Load_Results.Failure_SourceFileIO;
                    return (ret);
                }
                
                lcOrder = GCHandle.Alloc(order, GCHandleType.Pinned);

                #region Default animation display to Loop Mode
                // Every load that passes the file checks switches the book to loop mode, even if
                // the extension then proves unsupported.
                this.Loop = true;
                #endregion Default animation display to Loop Mode

                #region .CTF File Load
                if (strExt.Equals(".ctf"))
                {
                    BinaryReader br = null;
                    GCHandle lcBuffer = new GCHandle();
                    StreamReader sr = null;

                    int iDataLength = 0;
                    int iFrameCount = 0;
                    int[] iFrameTime = null;
                    // Four bytes per pixel in a decoded .ctf frame.
                    uint dpitch = 4;

                    try
                    {
                        #region Loading events
                        if (FileLoad_Started != null)
                        {
                            FileLoad_Started(this, strFileName);
                        }
                        #endregion Loading events

                        // The StreamReader only opens the file; every read goes through the
                        // BinaryReader on its base stream, so no text decoding takes place.
                        sr = new StreamReader(fi.FullName);
                        br = new BinaryReader(sr.BaseStream);

                        #region Loading events
                        if (FileHeaderLoad_Started != null)
                        {
                            FileHeaderLoad_Started(this);
                        }
                        #endregion Loading events

                        br.ReadInt32();                     // Logo Format Version
                        // The .ctf header is seven little-endian Int32 values (version, width,
                        // height, frame count and three skipped fields), followed by 256 padding
                        // bytes and then one Int32 per frame.
                        iWidth = br.ReadInt32();		    // Logo Dimensions
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "width", iWidth);
                        }
                        #endregion Loading events
                        iHeight = br.ReadInt32();
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "height", iHeight);
                        }
                        #endregion Loading events
                        iFrameCount = br.ReadInt32();		// Flip Book Length
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "frameCount", iFrameCount);
                        }
                        #endregion Loading events
                        // Three header fields are read and discarded; Save writes zeros into these
                        // slots.
                        br.ReadInt32();
                        br.ReadInt32();
                        br.ReadInt32();

                        #region Loading events
                        if (FileHeaderLoad_Finished != null)
                        {
                            FileHeaderLoad_Finished(this);
                        }
                        #endregion Loading events

                        #region Check Cancel
                        // This is the only checkpoint in the header; it comes before the padding
                        // and validation, so a cancelled load reads no frame data.
                        if (m_bCancelLoad == true)
                        {
                            return (Load_Results.Failure_Cancelled);
                        }
                        #endregion Check Cancel

                        br.ReadBytes(256);			// Padding

                        // Validation happens after the header events, so subscribers may already
                        // have seen an invalid width, height or count; the exception becomes
                        // Failure_FileFormat in the catch below. A count of 0 passes and gives an
                        // empty, successful load.
                        if ((iWidth < 1) || (iHeight < 1) || (iFrameCount < 0))
                        {
                            throw new InvalidDataException("The animation header contains invalid dimensions or frame count.");
                        }

                        // checked turns an oversized width x 4 x height into an OverflowException,
                        // which is also reported as Failure_FileFormat. Example: 320x240 gives
                        // 307,200 bytes per frame.
                        iDataLength = checked((iWidth * (int)dpitch) * iHeight);
                        // Pins a boxed copy of iDataLength, whose address is passed to
                        // ZLib.uncompress along with the buffers.
                        lcBuffer = GCHandle.Alloc(iDataLength, GCHandleType.Pinned);

                        iFrameTime = new int[iFrameCount];

                        for (int x = 0; x < iFrameCount; x++)
                        {
                            // The offset table is read only to move past it; frames are then read
                            // one after another, so the records must follow each other in the file
                            // in frame order.
                            iFrameTime[x] = br.ReadInt32();		// Frame data offsets
                        }

                        for (int x = 0; x < iFrameCount; x++)
                        {
                            Bitmap bmp = null;
                            BitmapData bd = null;
                            GCHandle lcSource = new GCHandle();		// LZ Compressed data
                            GCHandle lcDestination = new GCHandle();	// Uncompressed data
                            
                            byte[] srcBuffer = null;
                            byte[] dstBuffer = null;

                            int iCount = 0;
                            int iTickCount = 0;

                            try
                            {
                                #region Check Cancel
                                // Checked before each frame; returning here still runs the finally
                                // blocks that free the handles and close the reader.
                                if (m_bCancelLoad == true)
                                {
                                    ret = Load_Results.Failure_Cancelled;
                                    return (ret);
                                }
                                #endregion Check Cancel

                                #region Loading events
                                if (FrameHeaderLoad_Started != null)
                                {
                                    FrameHeaderLoad_Started(this);
                                }
                                #endregion Loading events

                                // Each record starts with the compressed byte count, followed by a
                                // duration in 10 ms units.
                                iCount = br.ReadInt32();
                                if (iCount < 0)
                                {
                                    throw new InvalidDataException("The frame header contains an invalid data length.");
                                }
                                // A stored value of 5 becomes 50 ms; a stored 0 stays 0 here and
                                // then becomes 16 ms in AddFrame.
                                iTickCount = br.ReadInt32() * 10; // EvreBex Flipbook base unit is 10 ms (1/100 second)
                                #region Loading events
                                if (FrameHeaderLoad_FieldExtracted != null)
                                {
                                    FrameHeaderLoad_FieldExtracted(this, x, "tickCount", iTickCount);
                                }
                                #endregion Loading events
                                #region Loading events
                                if (FrameHeaderLoad_Finished != null)
                                {
                                    FrameHeaderLoad_Finished(this);
                                }
                                #endregion Loading events

                                // ReadBytes returns fewer bytes at the end of the stream, and
                                // srcBuffer.Length, not iCount, is what is passed on as the input
                                // length.
                                srcBuffer = br.ReadBytes(iCount);
                                // dump receives the decoded pixels and is sized for one full frame
                                // of iDataLength bytes.
                                byte[] dump = new byte[iDataLength];

                                lcSource = GCHandle.Alloc(srcBuffer, GCHandleType.Pinned);
                                lcDestination = GCHandle.Alloc(dump, GCHandleType.Pinned);

                                // The arguments are, in order, the destination pointer, the
                                // pointer to the pinned length, the source pointer and the source
                                // length.
                                ZLib.uncompress(lcDestination.AddrOfPinnedObject(), lcBuffer.AddrOfPinnedObject(), lcSource.AddrOfPinnedObject(), (uint)srcBuffer.Length);
                                dstBuffer = new byte[iDataLength];
                                // The decoded bytes are copied into a managed array so that
                                // ChannelReorderS can take it by reference.
                                Marshal.Copy(lcDestination.AddrOfPinnedObject(), dstBuffer, 0, dstBuffer.Length);

                                Utilities.ChannelReorderS(ref dstBuffer, order);

                                // Requesting Format32bppArgb here and in LockBits lets one flat
                                // copy fill every row, since each row is iWidth x 4 bytes.
                                bmp = new Bitmap(iWidth, iHeight, PixelFormat.Format32bppArgb);
                                bd = bmp.LockBits(new Rectangle(0, 0, iWidth, iHeight), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                                Marshal.Copy(dstBuffer, 0, bd.Scan0, dstBuffer.Length);
                                bmp.UnlockBits(bd);

                                // The bitmap goes to AddFrame and is not disposed here; clearing
                                // the local in finally only drops the reference.
                                this.AddFrame(bmp, iTickCount);

                                #region Loading events
                                if (FileLoad_FrameExtracted != null)
                                {
                                    FileLoad_FrameExtracted(this, bmp, x, iFrameCount);
                                }
                                #endregion Loading events
                            }
                            catch (Exception e)
                            {
                                Utilities.CaptureException(e, "FlipBook::LoadAnimation()-2");
                                // Logged and rethrown so that the enclosing catch converts it into
                                // Failure_FileFormat.
                                throw (e);
                            }
                            finally
                            {
                                bmp = null;
                                bd = null;
                                dstBuffer = null;
                                srcBuffer = null;
                                if(lcDestination.IsAllocated)
                                {
                                    lcDestination.Free();
                                }
                                if(lcSource.IsAllocated)
                                {
                                    lcSource.Free();
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "FlipBook::LoadAnimation()-3");
                        // Frames added before the failure stay in the book, while FileName,
                        // m_iWidth and m_iHeight keep their previous values.
                        ret = Load_Results.Failure_FileFormat;
                        return (ret);
                    }
                    finally
                    {
                        iFrameTime = null;
                        
                        // The pinned length handle, the reader and the stream are released on
                        // every exit, including cancellation.
                        if (lcBuffer.IsAllocated)
                        {
                            lcBuffer.Free();
                        }

                        if (br != null)
                        {
                            br.Close();
                            br = null;
                        }

                        if (sr != null)
                        {
                            sr.Close();
                            sr.Dispose();
                            sr = null;
                        }
                    }
                }
                #endregion .CTF File Load

                #region .GIF File Load
                else if (strExt.Equals(".gif"))
                {
                    FrameDimension fd = null;
                    Image img = null;
                    
                    int iFrameCount = 0;

                    try
                    {
                        #region Loading events
                        if (FileLoad_Started != null)
                        {
                            FileLoad_Started(this, strFileName);
                        }
                        #endregion Loading events

                        // Image.FromFile keeps the file open until the image is disposed in the
                        // finally block below.
                        img = System.Drawing.Image.FromFile(strFileName);

                        #region Loading events
                        if (FileHeaderLoad_Started != null)
                        {
                            FileHeaderLoad_Started(this);
                        }
                        #endregion Loading events

                        // Frames are counted and selected along the first dimension that the image
                        // reports.
                        fd = new FrameDimension(img.FrameDimensionsList[0]);
                        iWidth = img.Width;
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "width", iWidth);
                        }
                        #endregion Loading events
                        iHeight = img.Height;
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "height", iHeight);
                        }
                        #endregion Loading events
                        iFrameCount = img.GetFrameCount(fd);
                        #region Loading events
                        if (FileHeaderLoad_FieldExtracted != null)
                        {
                            FileHeaderLoad_FieldExtracted(this, "frameCount", iFrameCount);
                        }
                        #endregion Loading events

                        #region Loading events
                        if (FileHeaderLoad_Finished != null)
                        {
                            FileHeaderLoad_Finished(this);
                        }
                        #endregion Loading events

                        // Each frame is drawn onto its own new bitmap, because SelectActiveFrame
                        // changes the shared image in place.
                        for (int x = 0; x < iFrameCount; x++)
                        {
                            Bitmap bmp = null;
                            PropertyItem pi = null;
                            Graphics g = null;
                            int iTickCount = 0;

                            try
                            {
                                #region Check Cancel
                                if (m_bCancelLoad == true)
                                {
                                    ret = Load_Results.Failure_Cancelled;
                                    return (ret);
                                }
                                #endregion Check Cancel

                                img.SelectActiveFrame(fd, x);

                                // new Bitmap(w, h) is 32-bit ARGB, and drawing at the origin
                                // copies the selected frame into it.
                                bmp = new Bitmap(img.Width, img.Height);
                                g = Graphics.FromImage(bmp);
                                g.DrawImage(img, new Point(0, 0));

                                #region Loading events
                                if (FrameHeaderLoad_Started != null)
                                {
                                    FrameHeaderLoad_Started(this);
                                }
                                #endregion Loading events

                                // The property item holds four bytes per frame; the code combines
                                // the first two bytes of frame x's entry as a little-endian number
                                // and multiplies it by 10. Example: bytes 10 and 0 give 100 ms. If
                                // the image lacks this property, GetPropertyItem throws and the
                                // load ends with Failure_FileFormat.
                                pi = img.GetPropertyItem(0x5100);
                                iTickCount = (pi.Value[x * 4] + pi.Value[(x * 4) + 1] * 256) * 10;
                                #region Loading events
                                if (FrameHeaderLoad_FieldExtracted != null)
                                {
                                    FrameHeaderLoad_FieldExtracted(this, x, "tickCount", iTickCount);
                                }
                                #endregion Loading events

                                #region Loading events
                                if (FrameHeaderLoad_Finished != null)
                                {
                                    FrameHeaderLoad_Finished(this);
                                }
                                #endregion Loading events

                                // Zero-valued entries reach AddFrame as 0 and are stored as 16 ms.
                                this.AddFrame(bmp, iTickCount);

                                #region Loading events
                                if (FileLoad_FrameExtracted != null)
                                {
                                    FileLoad_FrameExtracted(this, bmp, x, iFrameCount);
                                }
                                #endregion Loading events
                            }
                            catch (Exception e)
                            {
                                Utilities.CaptureException(e, "FlipBook::LoadAnimation()-4");
                                throw (e);
                            }
                            finally
                            {
                                bmp = null;
                                pi = null;

                                if (g != null)
                                {
                                    // Only the Graphics is disposed; the frame bitmap stays alive
                                    // inside the added frame.
                                    g.Dispose();
                                    g = null;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "FlipBook::LoadAnimation()-5");
                        ret = Load_Results.Failure_FileFormat;
                        return (ret);
                    }
                    finally
                    {
                        fd = null;

                        // Disposing the source image releases the file; the extracted bitmaps were
                        // drawn separately and do not depend on it.
                        if (img != null)
                        {
                            img.Dispose();
                            img = null;
                        }
                    }
                }
                #endregion .GIF File Load
                else
                {
                    // Any other extension fails here, after Loop has already been set.
                    ret = Load_Results.Failure_FileTypeNotSupported;
                    return (ret);
                }

                #region Assignments
                // The stored name and size are updated only after all frames load, and the size
                // comes from the file header rather than from the frames.
                m_strFileName = strFileName;
                m_iWidth = iWidth;
                m_iHeight = iHeight;
                #endregion Assingments

                #region Loading events
                if (FileLoad_Finished != null)
                {
                    FileLoad_Finished(this);
                }
                #endregion Loading events

                ret = Load_Results.Success;
                return (ret);
            }
            catch (Exception e)
            {
                // Catches failures outside the format blocks, for example an exception from a
                // FileLoad_Finished handler.
                Utilities.CaptureException(e, "FlipBook::LoadAnimation()-6");
                ret = Load_Results.Failure_UnknownError;
                return (ret);
            }
            finally
            {
                // Reports any non-Success ret through FileLoad_Failed, then unpins order.
                if (ret != Load_Results.Success)
                {
                    #region Loading events
                    if (FileLoad_Failed != null)
                    {
                        FileLoad_Failed(this, ret);
                    }
                    #endregion Loading events
                }

                order = null;
                strExt = null;
                fi = null;

                if (lcOrder.IsAllocated)
                {
                    lcOrder.Free();
                }
            }
        }
        #endregion LoadAnimation Functions

        #region LoadImageSequence Functions

        public static Load_Results LoadImageSequence(out FlipBook ctf, string strStartFileName)
        {
            // As with LoadAnimation, the instance is handed back even when the sequence load
            // fails.
            ctf = null;

            try
            {
                ctf = new FlipBook();
                return (ctf.LoadImageSequence(strStartFileName));
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::LoadImageSequence()");
                return (Load_Results.Failure_UnknownError);
            }

        }

        /// <summary>
        /// Load a Flip Book from a sequence of still images.
        /// </summary>
        /// <param name="strStartFileName">
        /// A valid file name starting the sequence.
        /// The names of all other sequencial image files will be determined by
        /// the name of this first selection.
        /// 
        /// A sequence of file names is assumed to work like this:
        ///     IMG0001.BMP
        ///     IMG0002.BMP
        /// </param>
        public Load_Results LoadImageSequence(string strStartFileName)
        {
            DirectoryInfo di = null;
            FileInfo fi = null;
            FileInfo fiStart = null;
            
            // Set when the next numbered file is missing or fails to load; either case ends the
            // loop.
            bool bLoaded = false;

            string strBaseFileName = null;
            string strNumberFormat = null;

            int iDigitCount = 0;
            int iHeight = 0;
            int iIndex = 0;
            int iOffset = 0;
            int iWidth = 0;

            Load_Results ret = Load_Results.Success;

            try
            {
                #region File Checks
                try
                {
                    fiStart = new FileInfo(strStartFileName);
                    di = fiStart.Directory;

                    if (!fiStart.Exists)
                    {
                        ret = Load_Results.Failure_FileNotFound;
                        return (ret);
                    }

                    //
                    // Analyze the file name for the sequence indicator
                    //
                    strBaseFileName = Utilities.GetBaseFileName(fiStart.Name);
                    // Everything after the index returned by Utilities.LastIndexofNonNumeric is
                    // taken as the sequence number and must parse as an int, or the load fails
                    // with Failure_SourceFileIO. Example: a base name IMG0007 whose digits begin
                    // after G gives number 7, four digits and the prefix IMG.
                    iOffset = Utilities.LastIndexofNonNumeric(strBaseFileName) + 1;
                    string strNumericCount = strBaseFileName.Substring(iOffset);
                    iIndex = int.Parse(strNumericCount);
                    iDigitCount = strNumericCount.Length;
                    // The prefix is what remains after the digit run is removed.
                    strBaseFileName = strBaseFileName.Substring(0, strBaseFileName.Length - iDigitCount);

                    //
                    // Generate the sequence numbering formatter
                    strNumberFormat = "";
                    for (int x = 0; x < iDigitCount; x++)
                    {
                        strNumberFormat += "0";
                    }

                    // The format holds one zero per digit, so four digits give {0:0000} and 8
                    // prints as 0008; a number needing more digits prints in full, so 10000 stays
                    // 10000.
                    strNumberFormat = "{0:" + strNumberFormat + "}";
                }
                catch (Exception e)
                {
                    Utilities.CaptureException(e, "FlipBook::LoadImageSequence()-2");
                    ret = Load_Results.Failure_SourceFileIO;
                    return (ret);
                }
                #endregion File Checks

                this.Loop = true;

                #region Loading events
                if (FileLoad_Started != null)
                {
                    // Reports the prefix plus the extension, not the starting file name.
                    FileLoad_Started(this, strBaseFileName + fiStart.Extension);
                }

                if (FileHeaderLoad_Started != null)
                {
                    FileHeaderLoad_Started(this);
                }
                #endregion Loading events

                // Loads consecutive numbers from the starting one; a gap ends the sequence, so
                // files after a missing number are ignored.
                do
                {
                    Logos lgo = null;
                    try
                    {
                        #region Check Cancel
                        if (m_bCancelLoad == true)
                        {
                            ret = Load_Results.Failure_Cancelled;
                            return (ret);
                        }
                        #endregion Check Cancel

                        // Each name is built from the start file's directory, the prefix, the
                        // padded number and the start file's extension.
                        fi = new FileInfo(di.FullName + Path.DirectorySeparatorChar + strBaseFileName + string.Format(strNumberFormat, iIndex) + fiStart.Extension);

                        if (fi.Exists == true)
                        {
                            // Each file is opened as its own Logos, and AddFrame then wraps
                            // lgo.Image in another Logos for the book's frame.
                            lgo = new Logos(fi.FullName);

                            #region Load events
                            // Width and height come from the first file loaded; later files are
                            // not checked against them.
                            if (iWidth == 0)
                            {
                                iWidth = lgo.Width;
                                if (FileHeaderLoad_FieldExtracted != null)
                                {
                                    FileHeaderLoad_FieldExtracted(this, "width", iWidth);
                                }
                            }
                            if (iHeight == 0)
                            {
                                iHeight = lgo.Height;
                                if (FileHeaderLoad_FieldExtracted != null)
                                {
                                    FileHeaderLoad_FieldExtracted(this, "height", iHeight);
                                }
                            }
                            // Once both values are known this stays true for every later file, so
                            // FileHeaderLoad_Finished fires once per loaded file.
                            if ((iWidth != 0) && (iHeight != 0))
                            {
                                if (FileHeaderLoad_Finished != null)
                                {
                                    FileHeaderLoad_Finished(this);
                                }
                            }

                            if (FrameHeaderLoad_Started != null)
                            {
                                FrameHeaderLoad_Started(this);
                            }
                            if (FrameHeaderLoad_FieldExtracted != null)
                            {
                                // The field event gets the sequence number as its index and 0 as
                                // the tickCount, matching the zero delay passed to AddFrame, which
                                // stores 16 ms.
                                FrameHeaderLoad_FieldExtracted(this, iIndex, "tickCount", 0);
                            }
                            if (FrameHeaderLoad_Finished != null)
                            {
                                FrameHeaderLoad_Finished(this);
                            }
                            #endregion Load events

                            this.AddFrame(lgo.Image, 0);

                            #region Loading events
                            if (FileLoad_FrameExtracted != null)
                            {
                                FileLoad_FrameExtracted(this, lgo.Image, iIndex, iIndex);
                            }
                            #endregion Loading events

                            iIndex = iIndex + 1;
                        }
                        else
                        {
                            bLoaded = true;
                        }
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "FLipBook::LoadImageSequence()-4");
                        // An exception while loading one file ends the sequence but not the load:
                        // frames read so far are kept and the result is still Success.
                        bLoaded = true;
                    }
                    finally
                    {
                        lgo = null;
                    }
                }
                while (bLoaded == false);

                // FileName becomes the sequence stem; a later Save() writes to it only if its
                // extension is .ctf, and otherwise returns Failure_FileTypeNotSupported.
                m_strFileName = di.FullName + Path.DirectorySeparatorChar + strBaseFileName + fiStart.Extension;
                // If no file loaded, these stay 0 and the stored size becomes 0x0.
                m_iWidth = iWidth;
                m_iHeight = iHeight;

                #region Loading events
                if (FileLoad_Finished != null)
                {
                    FileLoad_Finished(this);
                }
                #endregion Loading events

                ret = Load_Results.Success;
                return (ret);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::LoadImageSequence()-3");
                ret = Load_Results.Failure_UnknownError;
                return (ret);
            }
            finally
            {
                if (ret != Load_Results.Success)
                {
                    #region Loading events
                    if (FileLoad_Failed != null)
                    {
                        FileLoad_Failed(this, ret);
                    }
                    #endregion Loading events
                }

                di = null;
                fi = null;
                fiStart = null;
                strBaseFileName = null;
                strNumberFormat = null;
            }
        }
        #endregion LoadImageSequence Functions

        #endregion Load / Import Methods

        #region Save / Export Methods
        public int Save()
        {
            try
            {
                // Reuses the name from the last load or save; a book that was never loaded or
                // saved returns Failure_FileNameNotSupplied.
                if (m_strFileName == null || m_strFileName.Length == 0)
                {
                    return ((int)Save_Results.Failure_FileNameNotSupplied);
                }

                return (Save(m_strFileName));
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::Save()");
                return ((int)Save_Results.Failure_UnknownError);
            }
        }

        public int Save(string strFileName)
        {
            // Four bytes per pixel and four per offset-table entry.
            const uint sfx = 4;

            BinaryWriter bw = null;
            StreamWriter sw = null;

            long seekPos = 0;
            long writePos = 0;
            long endPos = 0;

            try
            {
                FileInfo fi = new FileInfo(strFileName);

                // Only .ctf is accepted, compared case-insensitively, and the file is not opened
                // for any other extension.
                if (!fi.Extension.ToLower().Equals(".ctf"))
                {
                    return ((int)Save_Results.Failure_FileTypeNotSupported);
                }

                // StreamWriter creates or overwrites the file, and all writes go through the
                // BinaryWriter on its base stream.
                sw = new StreamWriter(strFileName);
                bw = new BinaryWriter(sw.BaseStream);
                // The header mirrors what LoadAnimation reads: version, the live Width, Height and
                // FrameCount, three zero fields and 256 zero bytes.
                bw.Write(1);				// File Format Version
                bw.Write(this.Width);
                bw.Write(this.Height);
                bw.Write(this.FrameCount);
                bw.Write(0);
                bw.Write(0);
                bw.Write(0);
                bw.Write(new byte[256]);
                // Records where the offset table starts, so that each frame's entry can be filled
                // in after that frame is written.
                seekPos = bw.Seek(0, SeekOrigin.Current);

                // Placeholder zeros reserve one Int32 per frame.
                for (int x = 0; x < this.FrameCount; x++)
                {
                    bw.Write(0);
                }

                for (int x = 0; x < this.FrameCount; x++)
                {
                    BitmapData bd = null;
                    GCHandle lcSource = new GCHandle();
                    GCHandle lcDestination = new GCHandle();
                    GCHandle lcReorder = new GCHandle();

                    byte[] srcBuffer = null;
                    byte[] dstBuffer = null;
                    int iDataLength = 0;

                    try
                    {
                        // The buffer size comes from the current frame's image rather than frame
                        // x, so all frames are expected to share that size; 320x240 gives 307,200
                        // bytes.
                        iDataLength = (this.Image.Width * this.Image.Height) * (int)sfx;
                        
                        srcBuffer = new byte[iDataLength];
                        dstBuffer = new byte[iDataLength];
                        
                        // Locking in 32bpp ARGB gives rows of exactly width x 4 bytes, so one flat
                        // copy reads the whole frame.
                        bd = this[x].Data.Image.LockBits(new Rectangle(Point.Empty, this.Image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                        Marshal.Copy(bd.Scan0, dstBuffer, 0, dstBuffer.Length);
                        this[x].Data.Image.UnlockBits(bd);
                        
                        // Called on the pixel bytes before compression; loading applies
                        // Utilities.ChannelReorderS after decompression.
                        Utilities.SwapBGRA_RBs(ref dstBuffer);

                        lcSource = GCHandle.Alloc(srcBuffer, GCHandleType.Pinned);
                        // Pins a boxed int holding the buffer size; its address goes to
                        // ZLib.compress, and its Target is read back below as the byte count to
                        // write.
                        lcDestination = GCHandle.Alloc(iDataLength, GCHandleType.Pinned);
                        lcReorder = GCHandle.Alloc(dstBuffer, GCHandleType.Pinned);

                        // The arguments are, in order, the output buffer, the pointer to the
                        // pinned length, the input buffer and the input length.
                        ZLib.compress(lcSource.AddrOfPinnedObject(), lcDestination.AddrOfPinnedObject(), lcReorder.AddrOfPinnedObject(), (uint)dstBuffer.Length);

                        iDataLength = (int)lcDestination.Target;
                        // endPos is where this frame's record begins, which is the value stored in
                        // its offset-table entry.
                        endPos = bw.Seek(0, SeekOrigin.Current);
                        bw.Write(iDataLength);
                        // Delay is stored in 10 ms units by integer division, so 16 ms saves as 1
                        // and reloads as 10 ms, and 95 ms reloads as 90.
                        bw.Write(this[x].Delay / 10);		// EvreBex Flipbook base unit is 10 ms (1/100 second) 
                        bw.Write(srcBuffer, 0, iDataLength);

                        writePos = bw.Seek(0, SeekOrigin.Current);
                        // Seeks back to entry x of the offset table, writes the record position,
                        // then returns to the end so the next frame is appended. Positions are
                        // cast to int, so offsets must stay within int range.
                        bw.Seek((int)seekPos + (x * (int)sfx), SeekOrigin.Begin);
                        bw.Write((int)endPos);
                        bw.Seek((int)writePos, SeekOrigin.Begin);
                    }
                    catch (Exception e)
                    {
                        Utilities.CaptureException(e, "FlipBook::Save()-2");
                        throw (e);
                    }
                    finally
                    {
                        srcBuffer = null;
                        dstBuffer = null;
                        bd = null;

                        if (lcSource.IsAllocated)
                        {
                            lcSource.Free();
                        }
                        if(lcDestination.IsAllocated)
                        {
                            lcDestination.Free();
                        }
                        if(lcReorder.IsAllocated)
                        {
                            lcReorder.Free();
                        }
                    }
                }

                // Only a completely written file updates FileName, so a later Save() targets it.
                m_strFileName = strFileName;

                return ((int)Save_Results.Success);
            }
            catch (Exception e)
            {
                // A failure in any frame ends the save, and the file keeps whatever was written up
                // to that point.
                Utilities.CaptureException(e, "FlipBook::Save()-3");
                return ((int)Save_Results.Failure_UnknownError);
            }
            finally
            {
                // Closing the StreamWriter also closes the base stream that the BinaryWriter
                // shares.
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                }
                if (bw != null)
                {
                    bw.Close();
                    bw = null;
                }
            }
        }
        #endregion Save / Export Methods

        #region Frame Manipulation
        public RemoveFrame_Results RemoveFrame(int iFrame)
        {
            try
            {
                // Frame numbers here are 1-based: 1 removes the first frame and FrameCount the
                // last, and any other value returns OutOfBounds.
                if ((iFrame < 1) || (iFrame > this.FrameCount))
                {
                    return (RemoveFrame_Results.Failure_OutOfBounds);
                }

                // Subtracts the delay, releases the frame's Logos, then removes the entry;
                // CurrentFrame and the Number of later frames are left unchanged.
                m_lAnimationTime -= this[iFrame - 1].Delay;
                (m_arrFrames[iFrame - 1] as Frame).Data.Dispose();
                this.m_arrFrames.RemoveAt(iFrame - 1);

                return (RemoveFrame_Results.Success);
            }
            catch (Exception e)
            {
                Utilities.CaptureException(e, "FlipBook::RemoveFrame()");
                return (RemoveFrame_Results.Failure_UnknownError);
            }
        }
        #endregion Frame Manipulation

        #region IGraphic Interface implementation
        /// <summary>
        /// Gets the file extensions supported by this type of Graphic.
        /// </summary>
		public string[] SupportedFileExtensions
		{
			get
			{
				// A wildcard for the IGraphic contract, broader than the .ctf and .gif extensions
				// that LoadAnimation accepts.
				return(new string[] {"*.*"});
			}
		}
		#endregion IGraphic Interface implementation

		#region Animation Editing Utilities
		public void Rotate90()
		{
		}
        #endregion Animation Editing Utilities
    }
}

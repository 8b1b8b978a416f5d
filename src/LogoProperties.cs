/*
 * Wraps a Logos instance as a read-only object for a property grid. The expandable converter lets
 * the grid show it. Each getter reads the current value from the wrapped Logos, copies it into the
 * matching private field and returns it. Logos must be assigned before the grid reads any
 * property, because every getter dereferences mLogos.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace JalmeMex
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class LogoProperties
	{
		Logos mLogos;//Shared Logos Class;
		public Logos Logos { get { return mLogos; } set { mLogos = value; } }

		/// <summary>
		/// These fields only receive copies made by the getters; nothing in this class reads them
		/// back.
		/// </summary>
		private int width = 0;
		private int height = 0;
		private int numFrames = 0;
		private int version = 0;
		private uint bytesPerPixel = 0;

		[Browsable(true),
		ReadOnly(true),
		Category("Logo Attributes"),
		DisplayName("Width"),
		Description("A Logo's Width in pixels."),
		DefaultValue(0)]
		public int Width { get { return width = mLogos.Width; } }


		[Browsable(true),
		ReadOnly(true),
		Category("Logo Attributes"),
		DisplayName("Height"),
		Description("A Logo's Height in pixels."),
		DefaultValue(0)]
		public int Height { get { return height = mLogos.Height; } }

		[Browsable(true),
		ReadOnly(true),
		Category("Logo Attributes"),
		DisplayName("Num Frames"),
		Description("A Logo's Number of Frames in an animated file."),
		DefaultValue(0)]
		public int NumFrames { get { return numFrames = mLogos.NumFrames; } }

		[Browsable(true),
		ReadOnly(true),
		Category("Logo Attributes"),
		DisplayName("Version"),
		Description("A Logo's Version."),
		DefaultValue(0)]
		public int Version { get { return version = mLogos.Version; } }

		[Browsable(true),
		ReadOnly(true),
		Category("Logo Attributes"),
		DisplayName("BytesPerPixel"),
		Description("A Logo's Bytes per Pixel."),
		DefaultValue(0)]
		public uint Bytes_Per_Pixel { get { return bytesPerPixel = mLogos.BytesPerPixel; } }
	}//public class LogoProperties
}//namespace JalmeMex

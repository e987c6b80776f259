// Stand-in for OLE's standard font and picture objects (stdole.StdFont, stdole.StdPicture), which need COM:
// managed objects that implement the real stdole types, with conversions to and from System.Drawing.
using System;
using System.Drawing;
using DrawingFont = System.Drawing.Font;
namespace stdole
{
	public class OleFont : StdFont
	{
		private string name;
		private decimal size;
		private bool italic, underline, strikethrough;
		private short weight, charset;
		public event FontEvents_FontChangedEventHandler FontChanged;

		public OleFont(DrawingFont font)
		{
			name = font.Name;
			size = (decimal) font.SizeInPoints;
			weight = (short) (font.Bold ? 700 : 400);
			italic = font.Italic;
			underline = font.Underline;
			strikethrough = font.Strikeout;
			charset = font.GdiCharSet;
		}

		public string Name { get => name; set { name = value; Changed("Name"); } }
		public decimal Size { get => size; set { size = value; Changed("Size"); } }
		public bool Bold { get => weight >= 600; set { weight = (short) (value ? 700 : 400); Changed("Bold"); } }
		public bool Italic { get => italic; set { italic = value; Changed("Italic"); } }
		public bool Underline { get => underline; set { underline = value; Changed("Underline"); } }
		public bool Strikethrough { get => strikethrough; set { strikethrough = value; Changed("Strikethrough"); } }
		public short Weight { get => weight; set { weight = value; Changed("Weight"); } }
		public short Charset { get => charset; set { charset = value; Changed("Charset"); } }

		private void Changed(string property) => FontChanged?.Invoke(property);

		public static DrawingFont ToFont(StdFont font)
		{
			if (font == null)
			{
				return null;
			}
			var style = (font.Bold ? FontStyle.Bold : 0) | (font.Italic ? FontStyle.Italic : 0)
				| (font.Underline ? FontStyle.Underline : 0) | (font.Strikethrough ? FontStyle.Strikeout : 0);
			return new DrawingFont(font.Name, (float) font.Size, style, GraphicsUnit.Point, (byte) font.Charset);
		}
	}

	public class OlePicture : StdPicture
	{
		private const int HimetricPerInch = 2540;

		public OlePicture(Image image)
		{
			Image = image;
		}

		public Image Image { get; }
		public short Type => 1; // PICTYPE_BITMAP
		public int Width => (int) (Image.Width * HimetricPerInch / Image.HorizontalResolution);
		public int Height => (int) (Image.Height * HimetricPerInch / Image.VerticalResolution);
		/// <summary>
		/// hPal is only stored, and no palette is read from or applied to the image through it.
		/// </summary>
		public int hPal { get; set; }
		// GDI handles and device contexts are Windows' own: nothing here draws through them.
		public int Handle => throw new NotSupportedException("OLE picture handles need Windows GDI");
		public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds) => throw new NotSupportedException("OLE picture rendering needs Windows GDI");
	}
}

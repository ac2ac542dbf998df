// Stand-in for Basic4ppc's BinaryFile library: reads Int32 values and stored images
// (an Int32 length in bytes, then the bytes of an image file) from a stream.
using System.Drawing;
using System.IO;
using System.Text;

namespace BinaryFile
{
	public class BinaryFile
	{
		private BinaryReader reader;

		public BinaryFile(Stream stream, bool ascii)
		{
			reader = new BinaryReader(stream, ascii ? Encoding.ASCII : Encoding.UTF8);
		}

		public int ReadInt32()
		{
			return reader.ReadInt32();
		}

		public Bitmap RetrieveImage()
		{
			return new Bitmap(new MemoryStream(reader.ReadBytes(reader.ReadInt32())));
		}
	}
}

// Stand-in for the Basic4ppc runtime's helper types in namespace Dbasic (IEnhancedControl,
// IStream, CStreamRandom, Other, CCompareNumbers), written from what src/ calls.
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Dbasic
{
	public interface IEnhancedControl
	{
		void AddRunTimeEvent(string eventName, string subName);
	}

	public interface IStream
	{
		void Close();
	}

	// A file opened for random access; b4p keeps it in htStreams and closes it through IStream.
	public class CStreamRandom : FileStream, IStream
	{
		public CStreamRandom(string path, FileMode mode, FileAccess access) : base(path, mode, access)
		{
		}
	}

	public class Other
	{
		public Other(b4p program)
		{
		}

		public Bitmap GetBitmapFromString(object image)
		{
			return image as Bitmap ?? new Bitmap((Image)image);
		}

		public string GetStringFromObject(object value)
		{
			return value == null ? "" : System.Convert.ToString(value, b4p.cul);
		}

		public string IsNumber(string text)
		{
			double number;
			return double.TryParse(text, NumberStyles.Float, b4p.cul, out number) ? "true" : "false";
		}
	}

	// b4p declares a field of this type and nothing calls it.
	public class CCompareNumbers
	{
	}
}

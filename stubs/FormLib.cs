// Stand-in for Basic4ppc's FormLib library: only the text alignment that src/ calls.
using System.Drawing;
using System.Windows.Forms;

namespace FormLib
{
	public class FormLib
	{
		public int alCenter = (int)ContentAlignment.TopCenter;

		public FormLib(Form form, Dbasic.b4p program)
		{
		}

		public void TextAlignment(object control, int alignment)
		{
			((Label)control).TextAlign = (ContentAlignment)alignment;
		}
	}
}

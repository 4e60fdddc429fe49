// Stand-in for DSkin's DSkinComboBox from the DSkin skin library, which no registry serves: a plain
// ComboBox, since the library calls no member of its own.
using System.Windows.Forms;

namespace DSkin.Controls
{
	public class DSkinComboBox : ComboBox
	{
	}
}

// Stand-in for DSkin's DSkinPanel from the DSkin skin library, which no registry serves: a plain
// Panel, since the library calls no member of its own.
using System.Windows.Forms;

namespace DSkin.Controls
{
	public class DSkinPanel : Panel
	{
	}
}

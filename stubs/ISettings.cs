// Stand-in for the host program's contracts assembly, which is not part of this project.
using System.Windows.Controls;

namespace Dorderia.TBox.Core.Contracts
{
	public interface ISettings
	{
		UserControl Control { get; }
	}
}

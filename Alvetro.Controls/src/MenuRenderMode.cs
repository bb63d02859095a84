using System.Windows.Forms;
using Alvetro.Controls;

namespace Alvetro.Controls
{
	/// <summary>
	/// Values start at 1, so a zeroed field matches no named mode.
	/// </summary>
	public enum MenuRenderMode : byte
	{
		Default = 1,
		Office2007 = 2,
		ME = 3
	}
	public delegate void ListItemCollectionHandler(ListItemCollectionEventArgs args);
	/// <summary>
	/// Event data of a list item collection change.
	/// </summary>
	public class ListItemCollectionEventArgs : System.EventArgs
	{
	}
}

/*
 * Starts the Windows Forms message loop with Form1 as the main window, ending when it closes.
 */
using System.Windows.Forms;
namespace Vbn_MySQLista
{
	static class Program
	{
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}

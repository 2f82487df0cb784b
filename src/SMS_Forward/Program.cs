using System;
using System.Windows.Forms;

namespace SMS_Forward
{
	/// <summary>
	/// Starts the registration dialog, then the forward address dialog.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Shows both dialogs and prints what each handed back.
		/// </summary>
		[STAThread]
		static void Main()
		{
			khoj.entry registration = new khoj.entry();
			registration.DeviceId = Environment.UserName;
			registration.ShowDialog();
			Console.WriteLine("REGISTRATIONCODE: " + registration.REGISTRATIONCODE);

			FrmAddress address = new FrmAddress();
			if (address.ShowDialog() == DialogResult.OK)
			{
				Console.WriteLine("ForwardTo: " + address.ForwardTo);
			}
			else
			{
				Console.WriteLine("Forward address cancelled");
			}
		}
	}
}

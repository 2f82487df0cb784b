// Stand-in for Microsoft.WindowsCE.Forms.InputPanel, the device's soft keyboard, which is not
// to be had off the device: it only keeps whether it is enabled.
namespace Microsoft.WindowsCE.Forms
{
	/// <summary>
	/// The soft keyboard; here a plain stand-in with no keyboard behind it.
	/// </summary>
	public class InputPanel
	{
		/// <summary>
		/// Whether the soft keyboard is shown.
		/// </summary>
		public bool Enabled { get; set; }
	}
}

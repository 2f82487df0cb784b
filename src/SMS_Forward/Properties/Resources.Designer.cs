namespace SMS_Forward.Properties
{
	/// <summary>
	/// Strongly-typed resource class for looking up localized resources.
	/// </summary>
	internal class Resources
	{
		private static System.Resources.ResourceManager _resMgr;
		private static System.Globalization.CultureInfo _resCulture;

		internal Resources()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (_resMgr == null)
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("SMS_Forward.Properties.Resources", typeof(Resources).Assembly);
					_resMgr = temp;
				}
				return _resMgr;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture
		{
			get { return _resCulture; }
			set { _resCulture = value; }
		}
	}
}

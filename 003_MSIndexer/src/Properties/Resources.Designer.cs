namespace MSIndexer.Properties
{
	// The strongly typed access to Resources.resx, as the resource designer writes it.
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("MSIndexer.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap link_add
		{
			get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("link_add"))); }
		}
	}
}

/*
 * Each model gets its NetService from NetService.GetInstance when constructed, and only subclasses
 * can read it.
 */
using DalneLio.Px.Net;

namespace DalneLio.Px
{
	public class ModelBase
	{
		public ModelBase()
		{
			if (this.ModelNetService == null)
			{
				this.ModelNetService = NetService.GetInstance();
			}
		}

		public NetService ModelNetService
		{
			protected get;
			set;
		}
	}
}

/*
 * Singleton version of ModelBase: at construction it takes its publicly readable ModelNetService
 * from NetService.GetInstance.
 */
using DalneLio.Px.Net;

namespace DalneLio.Px{
	public abstract class SingletonModelBase<T> : SingletonBase<T> where T : new()
	{
		protected SingletonModelBase()
		{
			if (this.ModelNetService == null)
			{
				this.ModelNetService = NetService.GetInstance();
			}
		}

		public NetService ModelNetService { get; set; }
	}
}

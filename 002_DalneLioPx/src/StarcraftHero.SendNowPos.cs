using UnityEngine.Events;

namespace DalneLio.Px
{
	public partial class StarcraftHero
	{
		/// <summary>
		/// Reports the hero's local position to the server (as whole units, the form HeroMoveTo takes back). An
		/// unchanged position is sent again only when a callback waits for the reply.
		/// </summary>
		public void SendNowPos(UnityAction onComplete)
		{
			if (transform.localPosition == _myPos && onComplete == null)
				return;
			_myPos = transform.localPosition;
			SingletonBase<StarCraftSceneModel>.Instance.Move((int)_myPos.x, (int)_myPos.y, onComplete);
		}
	}
}

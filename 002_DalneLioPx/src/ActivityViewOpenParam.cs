/*
 * Holds the id of the activity to open, passed as a node-view parameter.
 */
namespace DalneLio.Px
{
	public class ActivityViewOpenParam : INodeViewParam
	{
		public int ActivityId;

		public ActivityViewOpenParam(int id)
		{
			this.ActivityId = id;
		}
	}
}

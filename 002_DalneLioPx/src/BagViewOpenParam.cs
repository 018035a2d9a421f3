/*
 * Carries the chosen sub-bag as a parameter for opening a node view.
 */
namespace DalneLio.Px
{
    public class BagViewOpenParam : INodeViewParam
    {
        public BagShowType SubBag;

        public BagViewOpenParam(BagShowType subBag)
        {
            SubBag = subBag;
        }
    }
}

/*
 * Carries the sub-store tab that StoreRootView.OnOpen opens with.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using STC = com.garratia.trash.TOStores;

namespace DalneLio.Px
{
    public class StoreViewOpenParam : INodeViewParam
    {

		public STC SubStore;

		public StoreViewOpenParam(STC subStore)
        {
			SubStore = subStore;
        }

    }
}

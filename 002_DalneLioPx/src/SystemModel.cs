/*
 * Declares SystemModel as an empty singleton model whose only member is a parameterless
 * constructor.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using Google.ProtocolBuffers;
using DalneLio.Px.Item;
using UnityEngine.Events;
using UnityEngine.UI;


namespace DalneLio.Px
{
	public class SystemModel : SingletonModelBase<SystemModel>
	{
		public SystemModel()
		{
		}
	}
}

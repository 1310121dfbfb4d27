/*
 * Carries the data for one mesh action as a protobuf-net message. Fields 1–8 fix the wire layout,
 * so renumbering any of them breaks data already stored. The action type is kept as a plain int.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace DataModel
{
	// For Mesh Action
	[ProtoContract]
	public class PB_MeshAction
	{
		[ProtoMember(1)]
		public string UniqueActionId { get; set; }
		[ProtoMember(2)]
		public int PB_ActionType { get; set; }
		[ProtoMember(3)]
		public int RefSolidShapeID { get; set; }
		[ProtoMember(4)]
		public List<int> Indices { get; set; }
		[ProtoMember(5)]
		public List<SerializableVector3> Vertices { get; set; }
		[ProtoMember(6)]
		public List<SerializableVector3> Origins { get; set; }
		[ProtoMember(7)]
		public SerializableVector3 Direction { get; set; }
		[ProtoMember(8)]
		public float Distance { get; set; }
	}
}

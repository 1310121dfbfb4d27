/*
 * Plain protobuf contracts for 3D and 2D float vectors, with field numbers fixing their wire
 * order, plus a surface-data contract that carries no fields at all.
 */
using ProtoBuf;

namespace DataModel
{
	[ProtoContract]
	public class SerializableVector3
	{
		[ProtoMember(1)]
		public float x { get; set; }
		[ProtoMember(2)]
		public float y { get; set; }
		[ProtoMember(3)]
		public float z { get; set; }
	}

	[ProtoContract]
	public class SerializableVector2
	{
		[ProtoMember(1)]
		public float x { get; set; }
		[ProtoMember(2)]
		public float y { get; set; }

		public SerializableVector2() {}

		public SerializableVector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	[ProtoContract]
	public class SerializableSurfaceData
	{
	}
}
